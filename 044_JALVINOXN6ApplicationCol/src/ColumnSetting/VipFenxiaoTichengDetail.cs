/*
 * Supplies the default layout for the three-column detail lines of a commission plan: an item
 * code, its name, and the commission rate or amount. Get returns a new list on each call, with
 * orderIndex 0 to 2 following list order. Only the third column names an editor.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. The flag "VipFenxiaoTichengDetail" is repeated as a literal in
    /// each of the three rows.
    /// </summary>
    public class VipFenxiaoTichengDetail : IColumnSettings {
        /// <summary>
        /// A fresh list is built on each call, so one caller's edits to the rows never reach the
        /// next caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // Only push_amt names an editor, "edPushAmtNum". Its caption covers either a
                    // ratio or an amount, so the one column carries both kinds of value. It is
                    // right-aligned like a number, while the code and name columns are
                    // left-aligned. The widths add up to 580 (180 + 220 + 180).
                    flag = "VipFenxiaoTichengDetail",
                    field = "code_no",
                    title = "编码",
                    width = 180,
                    align = "left",
                    halign = "center",
                    formatter = "sheetNo",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTichengDetail",
                    field = "code_name",
                    title = "名称",
                    width = 220,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTichengDetail",
                    field = "push_amt",
                    title = "提成比率/金额",
                    width = 180,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "edPushAmtNum",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                }
            };
        }
    }
}
