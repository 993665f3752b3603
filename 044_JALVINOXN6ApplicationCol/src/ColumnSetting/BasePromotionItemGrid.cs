/*
 * Gives the item grid four columns, item_no, item_subno, item_name and item_qty, indexed 0 to 3 in
 * list order. The list is created anew on every Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BasePromotionItemGrid:IColumnSettings
  {
     public List<t_sys_grid_column_setting> Get()
    {
      // Beside the excluded-goods layout, the only added column here is item_qty.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BasePromotionItemGrid",field = "item_no",title = "货号",width=100,orderIndex=0},
        new t_sys_grid_column_setting{flag = "BasePromotionItemGrid",field = "item_subno",title = "自编码",width=100,orderIndex=1},
        new t_sys_grid_column_setting{flag = "BasePromotionItemGrid",field = "item_name",title = "品名",width=100,orderIndex=2},
        new t_sys_grid_column_setting{flag = "BasePromotionItemGrid",field = "item_qty",title = "数量",width=100,orderIndex=3}
      };
      return gridColumns;
    }
  }
}
