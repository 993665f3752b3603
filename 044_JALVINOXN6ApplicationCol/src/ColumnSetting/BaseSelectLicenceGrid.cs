/*
 * Supplies the licence-type picker grid of id, name and memo, with widths 105, 103 and 196 and
 * orderIndex 0 to 2 in list order. Get returns a new list each time.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BaseSelectLicenceGrid:IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // Only the id column is marked editable "1", and it names the editor edItemNoText. The name
      // column names the editor span, and memo sets no editor, so the three columns differ in
      // editing only through these strings.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BaseSelectLicenceGrid",field = "id",title = "类型编码",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
        new t_sys_grid_column_setting{flag = "BaseSelectLicenceGrid",field = "name",title = "类型名称",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "BaseSelectLicenceGrid",field = "memo",title = "备注",width=196,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
      };
      return gridColumns;
    }
  }
}
