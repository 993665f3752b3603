/*
 * Defines the three columns of a single-select deduction-type grid, id, name and waytype. All
 * three are 100 wide with centered headers, and each Get call builds them into a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BaseSelectDeductTypeSingleGrid:IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // Only the id column sets editable to "0", while the other two leave it empty. The name and
      // waytype columns both use orderIndex 1, so their list position alone separates them.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BaseSelectDeductTypeSingleGrid",field = "id",title = "提成类型编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="0",operId=""},
        new t_sys_grid_column_setting{flag = "BaseSelectDeductTypeSingleGrid",field = "name",title = "提成类型名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "BaseSelectDeductTypeSingleGrid",field = "waytype",title = "支持提成方式",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
      };
      return gridColumns;
    }
  }
}
