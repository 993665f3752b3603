/*
 * Supplies the grid columns for TechnicianGrade: grade code, grade name and memo. Get returns
 * three new t_sys_grid_column_setting entries per call, each flagged TechnicianGrade, with
 * orderIndex 0 to 2.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Keeps no state, so the layout lives entirely in Get.
    /// </summary>
    public class TechnicianGrade : IColumnSettings
    {
        /// <summary>
        /// All three columns set sortable to "0", whereas most other layouts in this folder use
        /// "1". Widths are 120, 150 and 185, for 455 in total.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // grade_no names the sheetNo formatter, while grade_name and memo leave formatter
            // empty. Every column is left aligned with a centred header.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting() {
                    // hidden "0", checkbox "0" and isPrint "1" hold for each entry, with editor,
                    // editable, styler and operId empty.
                    flag="TechnicianGrade",
                        field="grade_no",
                        title="编码",
                        width=120,
                        align="left",
                        halign="center",
                        formatter="sheetNo",
                        editor="",
                        sortable="0",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=0,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                    flag="TechnicianGrade",
                        field="grade_name",
                        title="名称",
                        width=150,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="0",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=1,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                    flag="TechnicianGrade",
                        field="memo",
                        title="备注",
                        width=185,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="0",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=2,
                        operId=""
                },
            };
            // Returns the freshly built list to the caller.
            return list;
        }
    }
}
