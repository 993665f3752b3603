/*
 * Satisfies IColumnSettings with no columns: each call to Get returns a new, empty list that the
 * caller owns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class WOrderPage : IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting> {

      };
      return columnSetting;
    }
  }
}
