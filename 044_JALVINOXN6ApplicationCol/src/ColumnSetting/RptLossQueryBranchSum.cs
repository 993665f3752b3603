/*
 * Defines a five-column grid layout for a per-branch summary of di_qty, jo_qty and the rate
 * jo_rate. RptLossQueryBranchSum's Get returns new t_sys_grid_column_setting rows flagged
 * "RptLossQueryBranchSum", with orderIndex running 0 to 4 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptLossQueryBranchSum : IColumnSettings
    {
        /// <summary>
        /// Builds the list afresh on each call and returns it without sorting or caching.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // The two branch columns, branch_no and branch_name, are left-aligned text at
                    // widths 150 and 200. The three numeric columns below them are right-aligned.
                    // The two quantities use the qty formatter, and jo_rate uses profitRate.
                    flag = "RptLossQueryBranchSum", field = "branch_no", title = "门店编码", width = 150,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryBranchSum", field = "branch_name", title = "门店名称", width = 200,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryBranchSum", field = "di_qty", title = "入库数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryBranchSum", field = "jo_qty", title = "报损数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 3, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryBranchSum", field = "jo_rate", title = "损耗率", width = 110,
                    align = "right", halign = "center", formatter = "profitRate",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 4, editable = "", operId = ""
                }
            };
            // Gives the caller the five rows directly. Since they are new objects, edits by the
            // caller stay local to that call's result.
            return list;
        }
    }
}
