/*
 * Builds the five-column layout for a gift-certificate grid, covering code, type, description,
 * quantity and amount. Every Get call allocates a new list, so the caller receives its own copy of
 * the entries.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BasePromotionCertGrid:IColumnSettings
  {
     public List<t_sys_grid_column_setting> Get()
    {
      // orderIndex runs from 0 to 4 in the same sequence as the list entries, and every width is
      // 100.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BasePromotionCertGrid",field = "cert_code",title = "礼券类型编号",width=100,orderIndex=0},
        new t_sys_grid_column_setting{flag = "BasePromotionCertGrid",field = "cert_type",title = "券类型",width=100,orderIndex=1},
        new t_sys_grid_column_setting{flag = "BasePromotionCertGrid",field = "memo",title = "描述",width=100,orderIndex=2},
        new t_sys_grid_column_setting{flag = "BasePromotionCertGrid",field = "cert_qty",title = "数量",width=100,orderIndex=3},
        new t_sys_grid_column_setting{flag = "BasePromotionCertGrid",field = "cert_amt",title = "金额折扣",width=100,orderIndex=4}
      };
      return gridColumns;
    }
  }
}
