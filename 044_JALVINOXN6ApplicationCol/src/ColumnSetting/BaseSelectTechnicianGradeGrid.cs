/*
 * Gives the id and name columns of a technician-grade selection grid, each entry carrying the flag
 * BaseSelectTechnicianGradeGrid; Get builds them from literals on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectTechnicianGradeGrid : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns two entries ordered both by list position and by orderIndex 0 and 1. There is no
        /// input to validate and no state to share.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The trailing comma before the closing brace is allowed by C# and does not add an
            // element.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                new Entity.t_sys_grid_column_setting
                        {
                            // Both columns are 90 wide and left-aligned with centred headers, and
                            // they leave sortable, editor, formatter, styler and operId empty.
                            flag="BaseSelectTechnicianGradeGrid",
                            field="id",
                            width=90,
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
                            flag="BaseSelectTechnicianGradeGrid",
                            field="name",
                            width=90,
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
