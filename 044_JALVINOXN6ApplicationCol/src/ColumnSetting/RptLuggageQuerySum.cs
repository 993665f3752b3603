/*
 * Builds the column layout for the deposit summary grouped by item, under the flag
 * "RptLuggageQuerySum", with 11 entries. The columns are branch code and name, item number, name
 * and sub-number, limit_qty, unit, and the class and brand code and name pairs. Flow number,
 * operator, salesperson, customer and date columns are left out. Get needs no state and returns a
 * new list of new entries on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.DbExt;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 寄存查询-按品名汇总
    /// </summary>
    public class RptLuggageQuerySum : IColumnSettings
    {
        /// <summary>
        /// Implements IColumnSettings. The orderIndex values run 0 to 5 and then 8 to 12, so
        /// unit_no jumps from limit_qty's 5 to 8, and 6 and 7 are free for new columns. The indexes
        /// do not follow the detail layout: item_no is 2 here but 3 there. Column matching across
        /// layouts should therefore use the field value.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry shares sortable "1", hidden "0", checkbox "0", isPrint "1" and halign
            // "center", with editor, editable, styler and operId all empty. limit_qty is the only
            // right-aligned column and the only one with a formatter key ("qty"). All the other
            // columns are left-aligned with an empty formatter. There is no centred date column in
            // this layout.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
              new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="item_no", title="货号", width=110, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
              new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="item_name", title="品名", width=130, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
              new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="item_subno", title="自编码", width=110, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="limit_qty", title="数量", width=90, align="right", halign="center", formatter="qty", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="unit_no", title="单位", width=60, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptLuggageQuerySum", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId=""},

          };

            // The list is returned in the literal order written. The widths add up to 980:
            // item_name is 130, item_no and item_subno are 110, limit_qty is 90, unit_no is 60,
            // and the remaining six columns are 80 each.
            return list;
        }
    }
}
