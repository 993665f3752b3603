/*
 * Gives the 增值项目 settings grid, flagged VASSetting, an empty column layout. Get returns a new list
 * with no rows, not null.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 增值项目设置用
    /// </summary>
    public class VASSetting : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> dt = new List<t_sys_grid_column_setting>()
            { 
                
            };
            return dt;
        }
    }
}
