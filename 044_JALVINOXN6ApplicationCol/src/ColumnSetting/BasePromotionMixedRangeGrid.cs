/*
 * Describes a three-column mixed-range grid of code_type, code and code_name, each 100 wide, with
 * orderIndex 0 to 2 following list order and a fresh list per call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BasePromotionMixedRangeGrid:IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // Only flag, field, title, width and orderIndex are set, and the other properties keep
      // whatever defaults the entity gives them.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BasePromotionMixedRangeGrid",field = "code_type",title = "类型",width=100,orderIndex=0},
        new t_sys_grid_column_setting{flag = "BasePromotionMixedRangeGrid",field = "code",title = "编码",width=100,orderIndex=1},
        new t_sys_grid_column_setting{flag = "BasePromotionMixedRangeGrid",field = "code_name",title = "名称",width=100,orderIndex=2}
      };
      return gridColumns;
    }
  }
}
