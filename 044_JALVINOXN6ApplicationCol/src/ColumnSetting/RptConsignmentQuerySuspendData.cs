/*
 * Supplies a fixed grid column layout for the consignment suspend-data report. A single Get call
 * builds nineteen t_sys_grid_column_setting rows, one for each displayed field, and returns them.
 * Each row names the data field it binds to, its header text and pixel width, its cell and header
 * alignment, an optional formatter key, and a set of string flags. Nothing is read from storage
 * and no state is kept between calls, so the result depends only on the literals below.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JalviNo.eShop.BusinessApp.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so code holding that interface can get this layout without
    /// knowing the concrete report class. Get is the only member shown.
    /// </summary>
    public class RptConsignmentQuerySuspendData : IColumnSettings
    {
        /// <summary>
        /// The collection initializer runs on every call, so each call returns a new list. If a
        /// caller changes widths or hides a column, only its own copy changes, and the next call
        /// yields the defaults again.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row sets flag to the class name and fills orderIndex. Booleans are the strings
            // "1" and "0" for sortable, hidden, checkbox and isPrint, but item_no, item_name and
            // item_subno leave checkbox as an empty string. The numeric fields out_qty, out_price,
            // out_amt and in_price are right-aligned and use the qty, price or amount formatter
            // keys. trans_no uses transNo and oper_date uses datetime; the other fields have no
            // formatter. trans_no and oper_date both hold orderIndex 10, and trans_no comes first
            // in the list.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="branch_no",title="机构编码",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="branch_name",title="机构名称",width=120,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="item_clsno",title="类别编码",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="item_clsname",title="类别名称",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
				new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="voucher_no",title="原单号",width=160,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="item_no",title="货号",width=110,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="item_name",title="品名",width=150,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="out_qty",title="数量",width=80,align="right",halign="center", formatter="qty", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="out_price",title="价格",width=80,align="right",halign="center", formatter="price", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="out_amt",title="金额",width=80,align="right",halign="center", formatter="amount", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="trans_no",title="业务类型",width=80,align="left",halign="center", formatter="transNo", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="oper_date",title="日期",width=160,align="left",halign="center", formatter="datetime", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="item_subno",title="自编码",width=120,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="unit_no",title="单位",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="item_size",title="规格",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="product_area",title="产地",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="in_price",title="进货价",width=80,align="right",halign="center", formatter="price", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="main_supcust_no",title="主供应商编码",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="main_supcust_name",title="主供应商名称",width=120,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptConsignmentQuerySuspendData",field="supcust_sale_way",title="经营方式",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""}
            };
            // Returns the nineteen rows in initializer order, which is ascending orderIndex apart
            // from the shared value 10.
            return list;
        }
    }
}
