/*
 * Supplies the default three-column layout for a list of member labels: tag code, tag name and a
 * memo. Get builds a new list on each call, with orderIndex 0 to 2 in list order. Only the code
 * column names a formatter ("sheetNo"). No column names an editor.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. The flag "VipLabel" is written as a literal into each of the
    /// three rows.
    /// </summary>
    public class VipLabel : IColumnSettings {
        /// <summary>
        /// Returns a newly built list each time, so edits a caller makes to the rows stay local to
        /// that caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // All three columns are left-aligned under centered headers. Sortable, hidden
                    // and checkbox are "0" and isPrint is "1" in every row. The widths add up to
                    // 455 (120 + 150 + 185), with the memo column the widest.
                    flag = "VipLabel",
                    field = "tag_id",
                    title = "编码",
                    width = 120,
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
                    flag = "VipLabel",
                    field = "tag_name",
                    title = "名称",
                    width = 150,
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
                    flag = "VipLabel",
                    field = "memo",
                    title = "备注",
                    width = 185,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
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
