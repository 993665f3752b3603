/*
 * Returns the default three-column layout for the grid flagged "ItemShowGroup": group_id,
 * group_name and memo, with orderIndex 0, 1 and 2 matching their list positions. Each call to Get
 * builds a new list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ItemShowGroup : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are appended in the order written, so list index equals orderIndex.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                // All three rows share left alignment, a centred header, sortable "0", hidden "0",
                // isPrint "1" and no formatter. Only field, title, width (120, 150 and 185) and
                // orderIndex differ.
                flag="ItemShowGroup",
                field="group_id",
                title="编码",
                width=120,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=0,
                editable="",
                operId=""
                },
                new t_sys_grid_column_setting()
                {
                flag="ItemShowGroup",
                field="group_name",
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
                styler="",
                orderIndex=1,
                editable="",
                operId=""
                },

                new t_sys_grid_column_setting()
                {
                flag="ItemShowGroup",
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
                styler="",
                orderIndex=2,
                editable="",
                operId=""
                },

            };
            // Returns the new list. The trailing comma inside the initializer adds no fourth row.
            return list;
        }
    }
}
