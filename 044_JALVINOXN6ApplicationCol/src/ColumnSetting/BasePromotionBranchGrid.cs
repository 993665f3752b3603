/*
 * Defines three columns for a branch grid: branch code, branch name and a centered bfIsStop status
 * column. Each Get call returns them in a newly built list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BasePromotionBranchGrid:IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // All three entries share orderIndex 0, so their position in this list is the only order
      // they are given here.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BasePromotionBranchGrid",field = "branch_no",title = "编码",width=100,orderIndex=0},
        new t_sys_grid_column_setting{flag = "BasePromotionBranchGrid",field = "branch_name",title = "名称",width=100,orderIndex=0},
        new t_sys_grid_column_setting{flag = "BasePromotionBranchGrid",field = "bfIsStop",align="center",title = "是否终止",width=100,orderIndex=0}
      };
      return gridColumns;
    }
  }
}
