/*
 * Builds the fixed column layout for the grid keyed "BCFlset". The layout has four visible,
 * editable columns (task type, start and end dates, memo) and one hidden column. Get builds a new
 * list of new entities on every call and keeps no state between calls. A caller can therefore
 * reorder or change the result without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BCFlset : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // One local feeds the flag of all five rows, so they share the same value, which
            // equals the class name; changing it here changes the key on every row at once.
            string flag = "BCFlset";
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // The editable, sortable and hidden flags are strings holding "1" or "0", not
                    // booleans; in this layout every column is editable and none is sortable.
                    flag = flag,
                    field = "task_type",
                    title = "任务类型",
                    width = 68,
                    align = "left",
                    formatter = "taskType",
                    orderIndex = 0,
                    editor = "taskType",
                    editable = "1",
                    sortable = "0"
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "start_date",
                    title = "开始时间",
                    width = 107,
                    align = "center",
                    formatter = "date",
                    orderIndex = 1,
                    editor = "startDate",
                    editable = "1",
                    sortable = "0"
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "end_date",
                    title = "结束时间",
                    width = 107,
                    align = "center",
                    formatter = "date",
                    orderIndex = 2,
                    editor = "endDate",
                    editable = "1",
                    sortable = "0"
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "memo",
                    title = "备注",
                    width = 200,
                    align = "left",
                    formatter = "",
                    orderIndex = 3,
                    editor = "memo",
                    editable = "1",
                    sortable = "0"
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "fisetdetail",
                    title = "设置返利区间",
                    width = 139,
                    align = "left",
                    formatter = "",
                    orderIndex = 3,
                    editor = "memo",
                    editable = "1",
                    sortable = "0",
                    hidden = "1"
                }
            };
            // Rows are listed in orderIndex order starting at 0; the last row is the only one that
            // sets hidden, and the other four leave it unset.
            return list;
        }
    }
}
