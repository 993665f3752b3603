/*
 * Supplies the default layout for a four-column grid of coupon entries: coupon number, coupon
 * type, face value and count. Get builds a new list of t_sys_grid_column_setting rows on each
 * call, with one row per column. Each row is tagged with the flag "VipCertBagDetail" and has an
 * orderIndex that runs from 0 to 3 in the same order as the list. The count column is the only row
 * that names an editor ("edSendnumNum"). The other three rows leave editor as an empty string.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings through its single Get method. The flag in every row is a string
    /// literal that repeats the class name. Renaming the class leaves the flag unchanged, and
    /// changing the flag means editing all four rows.
    /// </summary>
    public class VipCertBagDetail : IColumnSettings {
        /// <summary>
        /// Returns a newly allocated list each time. A caller that edits, removes or reorders rows
        /// therefore changes only its own copy, and the next call returns the layout exactly as
        /// written here.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // All flags are stored as strings. In every row here, sortable, hidden and
                    // checkbox are "0" and isPrint is "1". Styler, editable and operId are empty
                    // strings throughout. The face-value column pairs right alignment with the
                    // "amount" formatter, and the count column is also right-aligned. The two code
                    // and type columns are left-aligned. The widths add up to 590 (220 + 100 + 120
                    // + 150).
                    flag = "VipCertBagDetail",
                    field = "cert_code",
                    title = "券编号",
                    width = 220,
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
                    flag = "VipCertBagDetail",
                    field = "cert_type",
                    title = "券类型",
                    width = 100,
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
                    flag = "VipCertBagDetail",
                    field = "cert_amt",
                    title = "面值(元/折)",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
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
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipCertBagDetail",
                    field = "cert_num",
                    title = "数量",
                    width = 150,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "edSendnumNum",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                }
            };
        }
    }
}
