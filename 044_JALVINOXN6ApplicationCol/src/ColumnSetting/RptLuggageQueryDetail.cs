/*
 * Builds the fixed column layout for a report grid of deposit detail records. Each of the 26
 * entries names a data field and sets its header text, width, alignment, optional formatter key
 * and a set of switches held as "1"/"0" strings. Get is the only member. It reads no state and
 * needs no earlier call. Each call builds a new list of new entries, so a caller can edit or
 * reorder what it gets back without changing what later calls return. Every entry carries the flag
 * "RptLuggageQueryDetail", which ties all 26 rows to this one layout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.DbExt;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 寄存查询
    /// </summary>
    public class RptLuggageQueryDetail : IColumnSettings
    {
        /// <summary>
        /// Implements IColumnSettings by returning the layout built inline below. The orderIndex
        /// values rise in list order from 0 to 26 but skip 9, so the 26 entries fill 27 slots. Code
        /// that sorts or matches columns must use orderIndex, not list position. For example,
        /// item_barcode is at zero-based list position 9 but carries orderIndex 10, and every entry
        /// after it is also one higher than its position. The flag is a string literal repeated on
        /// each entry, so renaming the class does not change it. Changing the flag means editing
        /// every entry the same way.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry has the same switches: sortable "1", hidden "0", checkbox "0", isPrint
            // "1" and halign "center". Editor, editable, styler and operId are empty strings on
            // all of them. Body alignment depends on the kind of value. The quantity column
            // limit_qty is right-aligned, the three date columns (produce_date, valid_date,
            // oper_date) are centred, and every other column is left-aligned. Only five entries
            // set a formatter key: flow_no uses "flow_no", limit_qty uses "qty", produce_date and
            // valid_date use "dateNotBySetting", and oper_date uses "date". To add a column, copy
            // an entry, keep the flag and give it an orderIndex that is not taken, such as 9 or
            // anything above 26.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="flow_no", title="寄存流水单号", width=150, align="left", halign="center", formatter="flow_no", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
              new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="item_no", title="货号", width=110, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
              new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="item_name", title="品名", width=130, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
              new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="item_subno", title="自编码", width=110, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="sell_way", title="寄存状态", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="limit_qty", title="数量", width=90, align="right", halign="center", formatter="qty", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="unit_no", title="单位", width=60, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="item_barcode", title="批次号", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="produce_date", title="生产日期", width=100, align="center", halign="center", formatter="dateNotBySetting", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="valid_date", title="有效期", width=100, align="center", halign="center", formatter="dateNotBySetting", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId=""},
                    new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="oper_date", title="操作日期", width=100, align="center", halign="center", formatter="date", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="oper_id", title="收银员编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="oper_name", title="收银员名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=15, editable="", operId=""},
                    new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="sale_man", title="营业员编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=16, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="sale_name", title="营业员名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=17, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="card_no", title="寄存号", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="cust_name", title="寄存人名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="cust_tel", title="寄存人电话", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=20, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=21, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=22, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=23, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=24, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="other2", title="提货原单号", width=150, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=25, editable="", operId=""},
               new t_sys_grid_column_setting(){flag="RptLuggageQueryDetail", field="memo", title="备注", width=130, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=26, editable="", operId=""},
            };

            // The list is returned in the literal order written above, and nothing here sorts it.
            // The widths add up to 2430: flow_no and other2 are the widest at 150, memo and
            // item_name are 130, the three dates are 100, and most of the rest are 80. Because
            // each call builds new entries, changes a caller makes to this list or its entries do
            // not carry over to the next call.
            return list;
        }
    }
}
