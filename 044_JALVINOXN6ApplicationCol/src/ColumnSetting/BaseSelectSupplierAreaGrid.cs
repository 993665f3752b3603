/*
 * Lists the two columns, area id and area name, for a supplier-area selection grid under the flag
 * BaseSelectSupplierAreaGrid, built anew on each Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectSupplierAreaGrid : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns id with orderIndex 0 and name with orderIndex 1, reading no state and taking no
        /// input.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The comma after the second entry is a permitted trailing comma and adds no element,
            // so the list holds exactly two entries.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                new Entity.t_sys_grid_column_setting
                        {
                            // Both entries share width 60, left cell alignment and centred
                            // headers, and they set every optional setting to an empty string
                            // rather than null.
                            flag="BaseSelectSupplierAreaGrid",
                            field="id",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="区域编号",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectSupplierAreaGrid",
                            field="name",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="区域名称",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                        
                        
            };
            return list;
        }

        #endregion
    }
}
