/*
 * Supplies the twelve-column layout for the grid tagged "VipGoods" through IColumnSettings. The
 * columns list a gift's code, name and type, the quantity, points and cash required, the branch,
 * start and end dates, and the operator and modification time. Get creates a new list on each call
 * from object initializers and returns it. The class keeps no state, so there is no required call
 * order. Every entry leaves sortable and checkbox as empty strings and sets hidden "0" and isPrint
 * "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// The class is stateless, so separate instances return equal content.
  /// </summary>
  public class VipGoods: IColumnSettings
  {
    /// <summary>
    /// Builds the entries in display sequence. Widths are 80 for most columns and 150 for
    /// item_name, branch_name and oper_date, so the total is 9 × 80 + 3 × 150 = 1170 width units.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // Formatter keys differ by kind of value: "vgType" on vg_type, "qty" on vg_num and
      // vg_vip_num, "amount" on vg_vip_cash, "date" on vg_bdate and vg_edate, and "datetime" on
      // oper_date. The remaining five columns use an empty key. The class only stores these keys,
      // so renaming one here changes the key the grid receives without any check in this code.
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting> {
new t_sys_grid_column_setting(){
                // sortable is an empty string on every entry here, while several sibling grids use
                // "1" or "0". Any reader of these settings must therefore decide what an empty
                // sortable value means. editor, styler, editable and operId are also empty
                // throughout.
                flag = "VipGoods",
                field = "item_no",
                title = "礼品编码",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "item_name",
                title = "礼品名称",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""

              },
              new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "vg_type",
                title = "礼品类型",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "vgType",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""

              },
              new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "vg_num",
                title = "数量",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "vg_vip_num",
                title = "应扣积分",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""

              },
              new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "vg_vip_cash",
                title = "应付现金",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "branch_no",
                title = "分店编码",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""

              },
              new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "branch_name",
                title = "分店名称",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "vg_bdate",
                title = "开始日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "vg_edate",
                title = "结束日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "oper_name",
                title = "操作员",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                editable = "",
                operId = ""

              },
            new t_sys_grid_column_setting(){
                flag = "VipGoods",
                field = "oper_date",
                title = "修改时间",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                editable = "",
                operId = ""

              }
      };
      // Returns the new list, so each call yields an independent list with the same data.
      return columnSetting;
    }
  }
}
