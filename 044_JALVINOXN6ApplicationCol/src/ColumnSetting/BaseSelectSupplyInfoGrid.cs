/*
 * Builds the four-column layout for the grid keyed "BaseSelectSupplyInfoGrid": id, name,
 * branch_name and sale_way_name, each with a Chinese header. Unlike most of the other settings
 * here, the widths differ per column (90, 120, 80 and 60), which makes the name column the widest.
 * Get returns a new list on each call and does no lookups or other work beyond building it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectSupplyInfoGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The list order is id, name, branch_name, sale_way_name. None of these rows sets
            // checkbox, so this layout has no checkbox column.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                     // Every row repeats this same flag string. A row given a different flag would
                     // carry another grid's key even though it sits in this list.
                     flag ="BaseSelectSupplyInfoGrid",
                     field= "id",
                     title="供应商编号",
                     width=90,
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
                     flag ="BaseSelectSupplyInfoGrid",
                     field= "name",
                     title="供应商名称",
                     width=120,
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
                     flag ="BaseSelectSupplyInfoGrid",
                     field= "branch_name",
                     title="所属机构",
                     width=80,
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
                },
                new t_sys_grid_column_setting(){
                     flag ="BaseSelectSupplyInfoGrid",
                     field= "sale_way_name",
                     title="经营方式",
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
                     orderIndex  = 4,
                     editable="",
                     operId=""
                }
            };
            // The orderIndex values in this list are 0, 1, 2 and 4, and no row uses 3.
            // sale_way_name still holds the highest index, so comparing by orderIndex still places
            // it after branch_name.
            return list;
        }
    }
}
