/*
 * Supplies the column layout for the grid keyed "BaseSelectBranchAreaGridMany": a checkbox column,
 * then an id column and a name column, both with Chinese header text. Get is the only entry point.
 * It builds a new list of three t_sys_grid_column_setting rows on every call, so a caller can
 * change the returned list without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectBranchAreaGridMany : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The rows appear in list order cb, id, name, matching orderIndex 0, 1 and 2.
            // Flag-like fields hold the strings "0" and "1" rather than booleans, and the
            // remaining options are empty strings.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting(){
                     // Only this cb row sets checkbox to "1"; the id and name rows leave it empty.
                     // Its title is simply "cb", and like the others it is 60 wide with hidden "0"
                     // and isPrint "1".
                     flag ="BaseSelectBranchAreaGridMany",
                     field= "cb",
                     title="cb",
                     width=60,
                     align="left",
                     halign="center",
                     formatter = "",
                     editor = "",
                     sortable ="",
                     hidden = "0",
                     checkbox = "1",
                     isPrint = "1",
                     styler = "",
                     orderIndex  = 0,
                     editable="",
                     operId=""
                },
                new t_sys_grid_column_setting(){
                     flag ="BaseSelectBranchAreaGridMany",
                     field= "id",
                     title="区域编号",
                     width=60,
                     align="left",
                     halign="center",
                     formatter = "",
                     editor = "",
                     sortable ="",
                     hidden = "0",
                     checkbox = "",
                     isPrint = "1",
                     styler = "",
                     orderIndex  = 1,
                     editable="",
                     operId=""
                },
                new t_sys_grid_column_setting(){
                     flag ="BaseSelectBranchAreaGridMany",
                     field= "name",
                     title="区域名称",
                     width=60,
                     align="left",
                     halign="center",
                     formatter = "",
                     editor = "",
                     sortable ="",
                     hidden = "0",
                     checkbox = "",
                     isPrint = "1",
                     styler = "",
                     orderIndex  = 2,
                     editable="",
                     operId=""
                }
            };
            return list;
        }
    }
}
