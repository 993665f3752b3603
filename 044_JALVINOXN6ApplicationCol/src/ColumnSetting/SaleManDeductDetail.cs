/*
 * Supplies the column definitions for the grid whose flag is "SaleManDeductDetail". The three
 * columns describe tiers of a deduction table: a start goal, an end goal, and a deduction amount
 * or rate. Get builds and returns a new list on each call, so a caller may change the returned
 * objects without affecting later calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, whose parameterless Get is the only member this class provides.
    /// </summary>
    public class SaleManDeductDetail:IColumnSettings
    {
        public  List<t_sys_grid_column_setting> Get()
        {
            // Every entry carries the same flag string, which ties these columns to one grid. Each
            // column names a different editor id (edStartGoal, edEndGoal, edDeductRate), and
            // orderIndex runs 0, 1, 2 in list order.
            return new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { 
                    // The first two titles mark the start goal as inclusive and the end goal as
                    // exclusive. A tier therefore covers values from start_goal up to, but not
                    // including, end_goal; for example, 0 to 100 followed by 100 to 200 do not
                    // overlap at 100.
                    flag = "SaleManDeductDetail",
                    field = "start_goal",
                    title = "起始目标数量/金额(包含)",
                    width = 160,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor ="edStartGoal",
                    sortable ="",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "0",
                    operId = "",
                },
                 new t_sys_grid_column_setting() { 
                    flag = "SaleManDeductDetail",
                    field = "end_goal",
                    title = "截止目标数量/金额(不包含)",
                    width = 160,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor ="edEndGoal",
                    sortable ="",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = "",
                },
                 new t_sys_grid_column_setting() { 
                    flag = "SaleManDeductDetail",
                    field = "deduct_rate",
                    title = "提成金额/比率",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter ="",
                    editor = "edDeductRate",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = "",
                },
            };
        }
    }
}
