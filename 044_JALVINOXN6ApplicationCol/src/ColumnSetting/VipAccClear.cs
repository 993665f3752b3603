/*
 * Supplies the eleven-column layout for the grid tagged "VipAccClear" through IColumnSettings. The
 * columns cover member card number and ID, name, grade, status and a set of timestamps. Get
 * assembles a new list from object initializers each time it runs and hands it back, keeping no
 * state between calls, so no setup or call order is needed. Every entry is marked non-sortable
 * ("0"), visible (hidden "0") and printable (isPrint "1").
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// The class has no fields or constructor logic, so every instance returns identical column data.
  /// </summary>
  public class VipAccClear: IColumnSettings
  {
    /// <summary>
    /// Produces columns with orderIndex 0 to 10 and no gaps, so list position and orderIndex match.
    /// Inserting a column in the middle means renumbering every entry after it to keep that match.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // checkbox is "0" on card_no and card_id and an empty string on the other nine entries. A
      // reader that tests only for "0", or only for empty, will therefore classify these rows
      // differently. The widths are 80 for card_no, 130 for card_id and 103 for each remaining
      // column, giving 80 + 130 + 9 × 103 = 1137 width units in total.
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting> {
new t_sys_grid_column_setting(){
                // Five time columns (update_date, create_date, build_date, start_date and
                // end_date) use the formatter key "datetime". The other six have an empty key,
                // which is passed through unchanged. editor, styler, editable and operId are empty
                // on every entry.
                flag = "VipAccClear",
                field = "card_no",
                title = "会员卡号",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "card_id",
                title = "会员ID",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "vip_name",
                title = "会员名称",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "card_type_name",
                title = "会员等级",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "card_status",
                title = "状态",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "update_date",
                title = "更新时间",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "update_by",
                title = "修改人",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "create_date",
                title = "创建时间",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "build_date",
                title = "发卡日期",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "start_date",
                title = "有效期起始",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipAccClear",
                field = "end_date",
                title = "有效期截止",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                editable = "",
                operId = ""

              } };
      // Returns the new list; nothing here keeps a reference to it.
      return columnSetting;
    }
  }
}
