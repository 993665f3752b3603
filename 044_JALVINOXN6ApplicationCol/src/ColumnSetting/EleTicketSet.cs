/*
 * Returns the column layout for the EleTicketSet grid, which holds no columns at all, so every
 * call yields an empty list.
 */
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 电子小票设置
    /// </summary>
    public class EleTicketSet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
            };
            // The list is created inside the call, so each caller gets its own empty list and must
            // cope with a grid that has zero columns.
            return gridColumns;
        }
    }
}
