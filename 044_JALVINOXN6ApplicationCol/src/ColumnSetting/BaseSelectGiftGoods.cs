/*
 * Builds the gift-goods picker layout of item_no, item_subno and item_name. The name column is the
 * widest at 200, against 150 for the other two, and the list is new on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BaseSelectGiftGoods:IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // All three columns set sortable to "1", checkbox to "0" and isPrint to "1", and orderIndex
      // 0 to 2 follows list order.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag="BaseSelectGiftGoods",field="item_no",title="货号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""},
        new t_sys_grid_column_setting{flag="BaseSelectGiftGoods",field="item_subno",title="自编码",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
        new t_sys_grid_column_setting{flag="BaseSelectGiftGoods",field="item_name",title="品名",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
      };
      return gridColumns;
    }
  }
}
