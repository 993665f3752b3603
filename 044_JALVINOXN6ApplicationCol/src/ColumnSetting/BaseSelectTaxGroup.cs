/*
 * Gives the two-column layout for the grid keyed "BaseSelectTaxGroup": group_id, 60 wide, and
 * group_name, 100 wide, each with a Chinese header.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectTaxGroup : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The list is built anew on every Get call, and orderIndex runs 0, then 1, in list
            // order. Both rows have hidden "0" and isPrint "1", while formatter, editor, styler
            // and the other options stay empty strings.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                     // The flag value is the same text as the class name, and the second row
                     // repeats it.
                     flag ="BaseSelectTaxGroup",
                     field= "group_id",
                     title="分组号",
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
                     orderIndex  = 0,
                     editable="",
                     operId=""
                },
                new t_sys_grid_column_setting(){
                     flag ="BaseSelectTaxGroup",
                     field= "group_name",
                     title="分组名称",
                     width=100,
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
                }
            };
            return list;
        }
    }
}
