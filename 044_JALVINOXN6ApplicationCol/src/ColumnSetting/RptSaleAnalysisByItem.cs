/*
 * Builds the fixed column layout for the per-item sales analysis report as a list of
 * t_sys_grid_column_setting records, one per column. The single Get method creates a new list and
 * new records on every call and shares no state, so a caller may reorder or edit what it receives
 * without affecting later calls. Every record carries flag "RptSaleAnalysisByItem", which ties the
 * whole set to this report. The field string on each record names the value that column displays.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Supplies the Get method that IColumnSettings declares. It has no fields, so every instance
    /// returns the same layout.
    /// </summary>
    public class RptSaleAnalysisByItem : IColumnSettings
    {
        /// <summary>
        /// Returns 23 column records. The first 16 are descriptive columns for region, branch,
        /// item, unit, category, status, size, brand and item type. The last 7 are numeric columns
        /// for sale, return and gift quantities, discount amount, quantity and case subtotals, and
        /// tax rate. Widths run from 60 for unit_no to 130 for item_no and item_name.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flags such as sortable, hidden, checkbox and isPrint are the strings "0" or "1", not
            // booleans, and edits must keep that form. Here sortable is "0" on every column and
            // isPrint is "1" on every column. Only item_clsno and item_brand have hidden "1";
            // their name columns, item_clsname and item_brandname, stay visible. Text columns are
            // left-aligned with an empty formatter. Numeric columns are right-aligned and use the
            // formatter keys "qty", "amount" or "rate". orderIndex is not the list position: it
            // runs 0 to 15, then jumps to 22 for sale_qty and ends at 30 for sale_tax.
            var list = new List<t_sys_grid_column_setting>(){
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="item_no",title="货号",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="item_subname",title="简称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="sale_flag",title="商品状态",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="combine_sta",title="商品类型",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="large_qty",title="箱数小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItem",field="sale_tax",title="税率",width=80,align="right",halign="center",formatter="rate",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=30,editable="",operId="" }, 
            
            };
            // Hands the freshly built list to the caller. This class keeps no other reference to
            // it.
            return list;
        }
    }
}
