/*
 * Gives the grid columns for the RptXianqieCls report, a category-level layout alongside the
 * per-item RptXianqie one. Category code and name replace item code and name. They are followed by
 * the same old_weight, new_weight and zh_rate columns with the same titles. Each Get call builds
 * five new t_sys_grid_column_setting entries flagged RptXianqieCls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state, so Get alone defines the layout.
    /// </summary>
    public class RptXianqieCls : IColumnSettings
    {
        /// <summary>
        /// Apart from the flag and the first two fields and titles, every value matches RptXianqie
        /// entry for entry. Keeping the two layouts aligned therefore means repeating any edit to
        /// the weight or rate columns in both places.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All columns are left aligned with centred headers. Widths are 80, 100, 80, 80 and
            // 80, giving 420 in total.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {
                     // sortable and checkbox are empty strings in each entry. hidden is "0" and
                     // isPrint is "1", and editor, editable, styler and operId stay empty.
                     flag="RptXianqieCls",
                        field="item_clsno",
                        title="类别编码",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=1,
                        editable="",
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptXianqieCls",
                        field="item_clsname",
                        title="类别名称",
                        width=100,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=2,
                        editable="",
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptXianqieCls",
                        field="old_weight",
                        title="原始重量",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=3,
                        editable="",
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptXianqieCls",
                        field="new_weight",
                        title="切果重量",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="amount",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=4,
                        editable="",
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptXianqieCls",
                        field="zh_rate",
                        title="鲜切转换率",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="rate",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=4,
                        editable="",
                        operId=""
                }
            };
            // Returns a list that no other code holds a reference to, so the caller may change it
            // freely.
            return list;
        }
    }
}
