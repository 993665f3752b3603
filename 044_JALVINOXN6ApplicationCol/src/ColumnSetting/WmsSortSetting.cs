/*
 * Supplies the three-column layout for the grid tagged "WmsSortSetting" through IColumnSettings:
 * item code, item name and a sort order value. Get builds and returns a new list on each call and
 * keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class WmsSortSetting : IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // All three entries are non-sortable, visible and printable, and their orderIndex values 0
      // to 2 match list order.
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting> {
          new t_sys_grid_column_setting() {
                // item_no names editor "span" but leaves editable empty. item_order has editor
                // "edOrder" and editable "1", so it is the only entry flagged editable. item_name
                // has neither an editor nor editable set.
                flag = "WmsSortSetting",
                field = "item_no",
                title = "商品编码",
                width = 100,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "span",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=0,
                editable="",
                operId=""

              } ,
              new t_sys_grid_column_setting() {
                flag = "WmsSortSetting",
                field = "item_name",
                title = "商品名称",
                width = 120,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=1,
                editable="",
                operId=""

              } ,
              new t_sys_grid_column_setting() {
                flag = "WmsSortSetting",
                field = "item_order",
                title = "排序",
                width = 80,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "edOrder",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=2,
                editable="1",
                operId=""

              }
      };
      return columnSetting;
    }
  }
}
