/*
 * Lays out the stop-detail selection grid: item_no, item_subno and item_name, followed by a
 * centered stop_flag column that goes through the stopFlag formatter. Each call builds the list
 * anew.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BaseSelectStopDetailGrid:IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // Every column sets sortable to "0", where the gift-goods grid uses "1". Widths are 80, 80,
      // 100 and 70, and orderIndex 0 to 3 follows list order. The stop_flag column is the only one
      // that names a formatter.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BaseSelectStopDetailGrid",field = "item_no",title = "货号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "BaseSelectStopDetailGrid",field = "item_subno",title = "自编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "BaseSelectStopDetailGrid",field = "item_name",title = "品名",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "BaseSelectStopDetailGrid",field = "stop_flag",title = "是否已终止",width=70,align="center",halign="center",formatter="stopFlag",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
      };
      return gridColumns;
    }
  }
}
