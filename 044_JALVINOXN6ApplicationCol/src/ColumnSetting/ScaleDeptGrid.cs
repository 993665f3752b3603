/*
 * Supplies the five-column layout for the grid tagged "ScaleDeptGrid" through IColumnSettings:
 * department, category code and name, operator, and operation time. Get creates and returns a new
 * list on every call and holds no state, so calls need no order and results can be altered without
 * side effects.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// This implementation is stateless, so any instance yields the same columns.
  /// </summary>
  public class ScaleDeptGrid: IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // All five entries share sortable "1", hidden "0", checkbox "0" and isPrint "0", so none is
      // flagged for printing. orderIndex runs 0 to 4 in list order.
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting> {
        new t_sys_grid_column_setting() {
                // The formatter keys here are "sheetNo" on depart_no and "dateNotBySetting" on
                // oper_date, and the other three are empty. This class stores the keys as text and
                // does not interpret any of them.
                flag = "ScaleDeptGrid",
                field = "depart_no",
                title = "部门",
                width = 180,
                align = "left",
                halign ="center",
                formatter = "sheetNo",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="0",
                styler="",
                orderIndex=0,
                editable="",
                operId=""

              },
              new t_sys_grid_column_setting() {
                flag = "ScaleDeptGrid",
                field = "item_clsno",
                title = "类别",
                width = 150,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="0",
                styler="",
                orderIndex=1,
                editable="",
                operId=""

              } ,
              new t_sys_grid_column_setting() {
                flag = "ScaleDeptGrid",
                field = "item_clsname",
                title = "类别名称",
                width = 150,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="0",
                styler="",
                orderIndex=2,
                editable="",
                operId=""

              },
              new t_sys_grid_column_setting() {
                flag = "ScaleDeptGrid",
                field = "oper_id",
                title = "操作人",
                width = 100,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="0",
                styler="",
                orderIndex=3,
                editable="",
                operId=""

              },
              new t_sys_grid_column_setting() {
                flag = "ScaleDeptGrid",
                field = "oper_date",
                title = "操作时间",
                width = 100,
                align = "left",
                halign ="center",
                formatter = "dateNotBySetting",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="0",
                styler="",
                orderIndex=4,
                editable="",
                operId=""

              }

      };
      // Returns the freshly built list, which the caller alone holds.
      return columnSetting;
    }
  }
}
