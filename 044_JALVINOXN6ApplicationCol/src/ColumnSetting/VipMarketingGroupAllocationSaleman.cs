/*
 * Supplies the default three-column layout for salespeople assigned to a marketing group:
 * salesperson code, salesperson name and branch name. Get builds a new list on each call, with
 * orderIndex 0 to 2 in list order. Each column is 100 wide and left-aligned, with no formatter or
 * editor.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. The flag "VipMarketingGroupAllocationSaleman" is repeated as a
    /// literal in each of the three rows, so it must be edited in all three together.
    /// </summary>
    public class VipMarketingGroupAllocationSaleman : IColumnSettings {
        /// <summary>
        /// Returns a newly allocated list each time, keeping one caller's changes away from the
        /// next caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // Sortable and checkbox are empty strings in all three rows rather than "0".
                    // Hidden is "0" and isPrint is "1" throughout. The three widths of 100 add up
                    // to 300.
                    flag = "VipMarketingGroupAllocationSaleman",
                    field = "sale_id",
                    title = "营销员编号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupAllocationSaleman",
                    field = "sale_name",
                    title = "营销员名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupAllocationSaleman",
                    field = "branch_name",
                    title = "分店名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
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
