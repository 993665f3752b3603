/*
 * Describes the two columns, id and name, of a package-type selection grid, built fresh on each
 * Get call under the flag BaseSelectPackageTypeGrid.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectPackageTypeGrid : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns the entries in list order with orderIndex 0, then 1; there is no input and no
        /// state.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The comma after the second entry is a legal trailing comma in a C# collection
            // initializer and does not add a third element.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                new Entity.t_sys_grid_column_setting
                        {
                            // Both columns share width 60, left cell alignment and centred
                            // headers; only field, title and orderIndex differ between them.
                            flag="BaseSelectPackageTypeGrid",
                            field="id",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="编码",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectPackageTypeGrid",
                            field="name",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="名称",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                        
            };
            return list;
        }

        #endregion
    }
}
