/*
 * Returns the column layout for the grid whose flag is "SaleManPlan": salesperson code and name,
 * branch number and name, and a memo. All columns are visible and printable. Get returns a freshly
 * built list each time. The entries differ only in field, title, width, formatter and orderIndex,
 * which runs 0 to 4 in list order. Only sale_id and branch_no name a formatter, and no column
 * names an editor.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so it can be used wherever a set of grid column definitions is
    /// requested through Get.
    /// </summary>
    public class SaleManPlan:IColumnSettings
    {
        /// <summary>
        /// Get reads no input and no state, so repeated calls return equal but separate lists, and
        /// changes to one list do not reach the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The memo column is the widest at 300 and the branch number column the narrowest at
            // 80. All headers are centered and all cells are left aligned. The hidden, checkbox
            // and sortable values are the string "0", not empty, in every entry.
            return new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { 
                    // The flag value matches the class name and is repeated in all five entries. A
                    // new column added here needs the same flag and the next orderIndex, 5, to
                    // stay in sequence.
                    flag = "SaleManPlan",
                    field = "sale_id",
                    title = "营销员编码",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter ="sheetNo",
                    editor ="",
                    sortable ="0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex=0,
                    editable="",
                    operId = "",

                },
                new t_sys_grid_column_setting() { 
                    flag = "SaleManPlan",
                    field = "sale_name",
                    title = "营销员名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor ="",
                    sortable ="0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex=1,
                    editable="",
                    operId = "",

                },
                new t_sys_grid_column_setting() { 
                    flag = "SaleManPlan",
                    field = "branch_no",
                    title = "分店",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="branchNo",
                    editor ="",
                    sortable ="0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex=2,
                    editable="",
                    operId = "",

                },
                new t_sys_grid_column_setting() { 
                    flag = "SaleManPlan",
                    field = "branch_name",
                    title = "分店名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor ="",
                    sortable ="0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex=3,
                    editable="",
                    operId = "",

                },
                new t_sys_grid_column_setting() { 
                    flag = "SaleManPlan",
                    field = "memo",
                    title = "备注",
                    width = 300,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor ="",
                    sortable ="0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex=4,
                    editable="",
                    operId = "",

                },
                
            };
        }
    }
}
