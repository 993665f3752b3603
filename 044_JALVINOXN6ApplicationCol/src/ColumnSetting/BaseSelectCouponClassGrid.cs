/*
 * Supplies the coupon-class picker columns, id and name, each 60 wide and left-aligned with
 * centered headers. Every display property is set explicitly, so none is left unset.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BaseSelectCouponClassGrid:IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // hidden and isPrint are strings, here "0" and "1", while formatter, editor, sortable,
      // checkbox, styler, editable and operId are empty strings.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BaseSelectCouponClassGrid",field = "id",title = "编码",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "BaseSelectCouponClassGrid",field = "name",title = "类别",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
      };
      return gridColumns;
    }
  }
}
