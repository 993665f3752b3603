/*
 * Supplies the fourteen-column member list layout for the grid tagged "VipInfoListGrid" through
 * IColumnSettings. Get builds a new list on each call and returns it without keeping state. Unlike
 * the sibling grids, these entries set only flag, field, title, width, align, formatter,
 * orderIndex, sortable and checkbox. halign, editor, hidden, isPrint, styler, editable and operId
 * are never assigned, so they hold whatever defaults the entity type gives them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// The class is stateless, so every instance returns the same columns.
  /// </summary>
  public class VipInfoListGrid: IColumnSettings
  {
    /// <summary>
    /// orderIndex here is not contiguous. It runs 0 to 4, jumps to 9 to 12 for mobile and the three
    /// dates, then to 15 to 19 for issuer, issuing store, referrer, salesperson and memo. List
    /// order still matches rising orderIndex.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // The first nine entries use new t_sys_grid_column_setting() and the last five omit the
      // parentheses. In C# both forms call the parameterless constructor before the initializer
      // runs, so they produce the same kind of object.
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting()
        {
          // card_id and card_no use their own formatter keys, "cardId" and "cardNo". The three
          // date columns use "date", and the rest are empty. Field names are passed exactly as
          // written, including CARDSTATUS in upper case. sortable and checkbox are empty strings
          // on every entry.
          flag = "VipInfoListGrid",
          field = "card_id",
          title = "会员ID",
          width = 90,
          align = "left",
          formatter = "cardId",
          orderIndex = 0,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting()
        {
          flag = "VipInfoListGrid",
          field = "card_no",
          title = "会员卡号",
          width = 100,
          align = "left",
          formatter = "cardNo",
          orderIndex = 1,
          sortable="",
          checkbox=""
        },
        new t_sys_grid_column_setting()
        {
          flag = "VipInfoListGrid",
          field = "type_name",
          title = "会员等级",
          width = 90,
          align = "left",
          formatter = "",
          orderIndex = 2,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting()
        {
          flag = "VipInfoListGrid",
          field = "vip_name",
          title = "姓名",
          width = 80,
          align = "left",
          formatter = "",
          orderIndex = 3,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting()
        {
          flag = "VipInfoListGrid",
          field = "CARDSTATUS",
          title = "状态",
          width = 70,
          align = "center",
          formatter = "",
          orderIndex = 4,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting()
        {
          flag = "VipInfoListGrid",
          field = "mobile",
          title = "手机",
          width = 110,
          align = "left",
          formatter = "",
          orderIndex = 9,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting()//生日
        {
          flag = "VipInfoListGrid",
          field = "birthday",
          title = "生日",
          width = 110,
          align = "center",
          formatter = "date",
          orderIndex = 10,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting()//会员有效起始日期
        {
          flag = "VipInfoListGrid",
          field = "vip_start_date",
          title = "会员有效起始日期",
          width = 130,
          align = "center",
          formatter = "date",
          orderIndex = 11,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting()//会员有效结束日期
        {
          flag = "VipInfoListGrid",
          field = "vip_end_date",
          title = "会员有效结束日期",
          width = 130,
          align = "center",
          formatter = "date",
          orderIndex = 12,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting
        {
          flag = "VipInfoListGrid",
          field = "oper_name",
          title = "发卡人",
          width = 100,
          align = "left",
          formatter = "",
          orderIndex = 15,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting
        {
          flag = "VipInfoListGrid",
          field = "branch_name",
          title = "发卡门店",
          width = 100,
          align = "left",
          formatter = "",
          orderIndex = 16,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting
        {
          flag = "VipInfoListGrid",
          field = "referrer_name",
          title = "推荐人",
          width = 100,
          align = "left",
          formatter = "",
          orderIndex = 17,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting
        {
          flag = "VipInfoListGrid",
          field = "sale_name",
          title = "营销员",
          width = 100,
          align = "left",
          formatter = "",
          orderIndex = 18,
          sortable="",
          checkbox=""

        },
        new t_sys_grid_column_setting
        {
          flag = "VipInfoListGrid",
          field = "memo",
          title = "备注",
          width = 100,
          align = "left",
          formatter = "",
          orderIndex = 19,
          sortable="",
          checkbox=""

        }
      };
      // Returns the new list, which the caller owns.
      return columnSetting;
    }
  }
}
