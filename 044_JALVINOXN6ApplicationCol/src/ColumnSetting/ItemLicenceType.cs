/*
 * Returns the default columns for the grid flagged "ItemLicenceType": Get builds three rows,
 * type_no, type_name and memo, with orderIndex 0 to 2, and returns them in that order. Each call
 * creates a new list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ItemLicenceType:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are added in orderIndex order, so index and orderIndex match.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // type_no is the only row with a formatter, "sheetNo". All three rows have
                    // sortable "0", hidden "0" and isPrint "1". Their widths are 80, 100 and 185.
                    flag="ItemLicenceType",
                    field="type_no",
                    title="类型编号",
                    width =80,
                    align="left",
                    halign="center",
                    formatter="sheetNo",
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
                    flag="ItemLicenceType",
                    field="type_name",
                    title="证照名称",
                    width =100,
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
                    flag="ItemLicenceType",
                    field="memo",
                    title="备注",
                    width =185,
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
                }
            };

            // The list is returned as built, with no caching or filtering, so each caller gets its
            // own copy of the rows.
            return list;
        }
    }
}
