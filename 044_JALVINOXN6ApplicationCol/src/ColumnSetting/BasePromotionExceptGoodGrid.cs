/*
 * Lists the columns for an excluded-goods grid, item_no, item_subno and item_name, with orderIndex
 * 0 to 2 matching list order and every width set to 100.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BasePromotionExceptGoodGrid:IColumnSettings
  {
     public List<t_sys_grid_column_setting> Get()
    {
      // Each entry repeats the class name as its flag, which ties the rows to this grid.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BasePromotionExceptGoodGrid",field = "item_no",title = "货号",width=100,orderIndex=0},
        new t_sys_grid_column_setting{flag = "BasePromotionExceptGoodGrid",field = "item_subno",title = "自编码",width=100,orderIndex=1},
        new t_sys_grid_column_setting{flag = "BasePromotionExceptGoodGrid",field = "item_name",title = "品名",width=100,orderIndex=2}
      };
      return gridColumns;
    }
  }
}
