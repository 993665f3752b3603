/*
 * Supplies the fixed column layout for the grid tagged "SCQueryGrid" through the IColumnSettings
 * contract. Get builds a new list from object initializers on every call and returns it. It keeps
 * no state, so no call order is required and callers may change the result freely. Each entry
 * pairs a data field with a Chinese header, a width, alignment, an optional formatter key and
 * string flags for sorting, hiding and printing.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// The class has no fields, so every instance returns identical content and one can be shared or
  /// recreated at will.
  /// </summary>
  public  class SCQueryGrid: IColumnSettings
  {
    /// <summary>
    /// Builds ten column entries. Their count and content are fixed in the initializer below, so
    /// changing a column means editing that initializer and rebuilding.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // The entries appear in rising orderIndex order, but orderIndex is not the list position. It
      // runs 0 to 3 and then 5 to 10, so oper_name sits at position 4 with orderIndex 5. work_date
      // is the only entry with hidden "1" and isPrint "0". All nine others have hidden "0" and
      // isPrint "1".
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting> {
        new t_sys_grid_column_setting() {
                // The flag value is repeated on every entry, so each entry carries its grid's tag
                // by itself rather than depending on the list it came from. Formatter holds a key
                // such as "sheetNo", "approved" or "date", and this class never interprets it. All
                // flags are given as strings: sortable is "1" throughout, and checkbox, styler,
                // editable and operId are empty on every entry.
                flag = "SCQueryGrid",
                field = "sheet_no",
                title = "单号",
                width = 139,
                align = "left",
                halign ="center",
                formatter = "sheetNo",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=0,
                editable="",
                operId=""

              } ,
              new t_sys_grid_column_setting() {
                flag = "SCQueryGrid",
                field = "approved",
                title = "审核状态",
                width = 68,
                align = "center",
                halign ="center",
                formatter = "approved",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=1,
                editable="",
                operId=""

              } ,
              new t_sys_grid_column_setting() {
                flag = "SCQueryGrid",
                field = "branch_clsno",
                title = "区域编码",
                width = 118,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=2,
                editable="",
                operId=""

              },
              new t_sys_grid_column_setting() {
                flag = "SCQueryGrid",
                field = "branch_clsname",
                title = "区域名称",
                width = 176,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=3,
                editable="",
                operId=""

              },

              new t_sys_grid_column_setting() {
                flag = "SCQueryGrid",
                field = "oper_name",
                title = "操作员",
                width = 58,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=5,
                editable="",
                operId=""

              },
              new t_sys_grid_column_setting() {
                flag = "SCQueryGrid",
                field = "oper_date",
                title = "操作日期",
                width = 107,
                align = "center",
                halign ="center",
                formatter = "date",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=6,
                editable="",
                operId=""

              },
              new t_sys_grid_column_setting() {
                flag = "SCQueryGrid",
                field = "confirm_manName",
                title = "审核人",
                width = 64,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=7,
                editable="",
                operId=""

              },
              new t_sys_grid_column_setting() {
                flag = "SCQueryGrid",
                field = "work_date",
                title = "审核日期",
                width = 107,
                align = "left",
                halign ="center",
                formatter = "date",
                editor = "",
                sortable="1",
                hidden="1",
                checkbox="",
                isPrint="0",
                styler="",
                orderIndex=8,
                editable="",
                operId=""

              },
              new t_sys_grid_column_setting() {
                flag = "SCQueryGrid",
                field = "branch_flag",
                title = "制单机构",
                width = 64,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=9,
                editable="",
                operId=""

              },
              new t_sys_grid_column_setting() {
                flag = "SCQueryGrid",
                field = "memo",
                title = "备注",
                width = 172,
                align = "left",
                halign ="center",
                formatter = "",
                editor = "",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=10,
                editable="",
                operId=""

              }
      };
      // The list is created inside Get and not kept, so the caller owns it and edits to it never
      // reach later calls.
      return columnSetting;
    }
  }
}
