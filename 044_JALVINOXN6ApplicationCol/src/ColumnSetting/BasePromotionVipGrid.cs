/*
 * Returns the VIP-type grid layout: vip_type under a code title and vip_name under a name title,
 * ordered 0 and 1 in a newly built list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BasePromotionVipGrid:IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BasePromotionVipGrid",field = "vip_type",title = "编码",width=100,orderIndex=0},
        new t_sys_grid_column_setting{flag = "BasePromotionVipGrid",field = "vip_name",title = "名称",width=100,orderIndex=1}
      };
      return gridColumns;
    }
  }
}
