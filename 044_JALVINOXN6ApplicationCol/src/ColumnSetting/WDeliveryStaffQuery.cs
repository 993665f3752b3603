/*
 * Supplies the eight-column layout for the grid tagged "WDeliveryStaffQuery" through
 * IColumnSettings. The columns cover a staff member's name, phone, store, keywords, linked
 * operator, status, SMS reminder and time added. Get builds a new list on each call and returns
 * it, keeping no state, so calls can happen in any order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;



namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// The class has no fields, so instances are interchangeable.
  /// </summary>
  public class WDeliveryStaffQuery: IColumnSettings
  {
    /// <summary>
    /// Entries run from orderIndex 0 to 7 in list order, and all have sortable "1", hidden "0",
    /// checkbox "0" and isPrint "1". Widths total 100 + 120 + 200 + 200 + 100 + 100 + 80 + 150 =
    /// 1050 units.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // C# collection initializers allow the comma after the last entry, so appending another
      // entry only needs a new block before the closing brace.
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting> {

        new t_sys_grid_column_setting()
        {
          // Six of the eight columns name a formatter key: "branch", "keys", "oper",
          // "employState", "smsNotice" and "datetime". Only staff_name and staff_tel leave it
          // empty. The keys are stored as text and not checked here.
          flag = "WDeliveryStaffQuery",
          field = "staff_name",
          title = "姓名",
          width = 100,
          align = "left",
          halign = "center",
          formatter = "",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=0,
          editable="",
          operId=""
        },
        new t_sys_grid_column_setting(){
          flag = "WDeliveryStaffQuery",
          field = "staff_tel",
          title = "手机号",
          width = 120,
          align = "left",
          halign = "center",
          formatter = "",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=1,
          editable="",
          operId=""
        },
         new t_sys_grid_column_setting(){
          flag = "WDeliveryStaffQuery",
          field = "branch",
          title = "所属门店",
          width = 200,
          align = "left",
          halign = "center",
          formatter = "branch",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=2,
          editable="",
          operId=""
      },
        new t_sys_grid_column_setting(){
          flag = "WDeliveryStaffQuery",
          field = "keys",
          title = "关键字",
          width = 200,
          align = "left",
          halign = "center",
          formatter = "keys",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=3,
          editable="",
          operId=""
      },
          new t_sys_grid_column_setting(){
          flag = "WDeliveryStaffQuery",
          field = "oper",
          title = "关联操作员",
          width = 100,
          align = "left",
          halign = "center",
          formatter = "oper",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=4,
          editable="",
          operId=""
      },
        new t_sys_grid_column_setting(){
          flag = "WDeliveryStaffQuery",
          field = "employ_state",
          title = "状态",
          width = 100,
          align = "left",
          halign = "center",
          formatter = "employState",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=5,
          editable="",
          operId=""
      },
        new t_sys_grid_column_setting(){
          flag = "WDeliveryStaffQuery",
          field = "smsnotice",
          title = "短信提醒",
          width = 80,
        align = "left",
          halign = "center",
          formatter = "smsNotice",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=6,
          editable="",
          operId=""
      },
      new t_sys_grid_column_setting(){
          flag = "WDeliveryStaffQuery",
          field = "add_date",
          title = "添加时间",
          width = 150,
          align = "left",
          halign = "center",
          formatter = "datetime",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=7,
          editable="",
          operId=""
      },

      };
      // Returns the freshly built list to the caller.
      return columnSetting;
    }
  }
}
