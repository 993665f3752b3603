/*
 * Defines the column layout for the no-group form of the per-item sales analysis report. It
 * returns t_sys_grid_column_setting records, each tagged with flag "RptSaleAnalysisByItemNoGroup".
 * Get builds a new list of new records on every call and keeps no state, so edits made by one
 * caller do not reach the next. Compared with the RptSaleAnalysisByItem layout, it drops the
 * sale_flag column and marks every column sortable. It also widens item_no from 130 to 180 and
 * gives each column after item_clsno an orderIndex one lower.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements the Get method of IColumnSettings. There are no fields and no constructor logic.
    /// </summary>
    public class RptSaleAnalysisByItemNoGroup : IColumnSettings
    {
        /// <summary>
        /// Produces 22 records. First come 15 descriptive, left-aligned columns with orderIndex 0
        /// to 14. Then come 7 right-aligned numeric columns for sale, return and gift quantities,
        /// discount amount, quantity and case subtotals, and tax rate.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The flag values are the strings "0" or "1". sortable is "1" on every record, isPrint
            // is "1" on every record and checkbox is "0" on every record. hidden is "1" only on
            // item_clsno and item_brand; their readable names, item_clsname and item_brandname,
            // remain shown. orderIndex stops matching list position once the numeric block starts:
            // sale_qty sits at list position 15 but carries orderIndex 21. editor, styler,
            // editable and operId are empty strings on every record.
            var list = new List<t_sys_grid_column_setting>(){
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="item_no",title="货号",width=180,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="item_subname",title="简称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="combine_sta",title="商品类型",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="large_qty",title="箱数小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisByItemNoGroup",field="sale_tax",title="税率",width=80,align="right",halign="center",formatter="rete",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=29,editable="",operId="" }, 
            
            };
            // Returns the new list. Each call allocates 22 fresh records, so callers never share
            // instances.
            return list;
        }
    }
}
