/*
 * Provides the column settings for Increment as an empty list, so callers receive no columns.
 */
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class Increment : IColumnSettings
    {
        public System.Collections.Generic.List<t_sys_grid_column_setting> Get()
        {
            System.Collections.Generic.List<t_sys_grid_column_setting> list = new System.Collections.Generic.List<t_sys_grid_column_setting>();
            return list;
        }
    }
}
