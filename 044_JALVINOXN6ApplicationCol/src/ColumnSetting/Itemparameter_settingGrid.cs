/*
 * Returns the default columns for the grid flagged "Itemparameter_settingGrid": id, name and
 * describl, with orderIndex 0, 1 and 2. Get creates a new list on each call, and the three rows
 * differ only in field, title and orderIndex.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class Itemparameter_settingGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are listed in orderIndex order, so list index and orderIndex match.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // Every row uses width 60, left alignment, empty sortable and checkbox
                    // strings, and no formatter or editor. Field values are kept exactly as
                    // spelled, including describl, so renaming one changes the key that row
                    // carries.
                    flag="Itemparameter_settingGrid",
                    field="id",
                    title="编号",
                    width =60,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="Itemparameter_settingGrid",
                    field="name",
                    title="名称",
                    width =60,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="Itemparameter_settingGrid",
                    field="describl",
                    title="描述",
                    width =60,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                }
            };
            // Returns the list as built. Nothing is cached between calls, so every caller receives
            // its own rows.
            return list;
        }
    }
}
