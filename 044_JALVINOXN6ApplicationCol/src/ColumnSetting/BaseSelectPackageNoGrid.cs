/*
 * Returns the two-column layout for the grid keyed "BaseSelectPackageNoGrid": package_no first and
 * sheet_no second. Both columns are 60 wide, have hidden "0" and isPrint "1", and leave formatter,
 * editor, styler and the other options empty.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectPackageNoGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each call allocates a fresh list. The two rows differ only in field, title and
            // orderIndex (0, then 1). Adding a column means copying one block, keeping flag equal
            // to the grid key and giving it the next orderIndex.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                     flag ="BaseSelectPackageNoGrid",
                     field= "package_no",
                     title="箱号",
                     width=60,
                     align="left",
                     halign="center",
                     formatter = "",
                     editor = "",
                     sortable ="",
                     hidden = "0",
                     checkbox = "",
                     isPrint = "1",
                     editable="",
                     styler = "",
                     orderIndex  = 0,
                     operId=""
                },
                new t_sys_grid_column_setting(){
                     flag ="BaseSelectPackageNoGrid",
                     field= "sheet_no",
                     title="原单号",
                     width=60,
                     align="left",
                     halign="center",
                     formatter = "",
                     editor = "",
                     sortable ="",
                     hidden = "0",
                     checkbox = "",
                     isPrint = "1",
                     editable="",
                     styler = "",
                     orderIndex  = 1,
                     operId=""
                }
            };
            return list;
        }
    }
}
