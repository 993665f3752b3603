/*
 * Returns the column layout for a brand grid, a code column and a name column, both 100 wide and
 * rebuilt as a new list on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BasePromotionBrandGrid:IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BasePromotionBrandGrid",field = "item_brand",title = "编码",width=100,orderIndex=0},
        new t_sys_grid_column_setting{flag = "BasePromotionBrandGrid",field = "item_brandname",title = "名称",width=100,orderIndex=0}
      };
      return gridColumns;
    }
  }
}
