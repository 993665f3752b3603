/*
 * Supplies the default nine-column layout for the members inside a marketing group: member ID,
 * card level, card number, name, sex, mobile, birthday, join date and issuing branch. Get returns
 * a new list on each call, with orderIndex 0 to 8 in list order. Birthday and join date use the
 * "date" formatter. No other column names a formatter, and none names an editor.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. The flag "VipMarketingGroupVips" is written as a literal into
    /// each of the nine rows.
    /// </summary>
    public class VipMarketingGroupVips : IColumnSettings {
        /// <summary>
        /// Builds the list from scratch on every call, so callers each get their own rows to change
        /// freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // Every column, including the two dates, is left-aligned under a centered header.
            // Sortable, hidden and checkbox are "0" and isPrint is "1" in all nine rows. The
            // widths add up to 940 (120 + 100 + 120 + 150 + 50 + 100 + 100 + 100 + 100), with the
            // sex column narrowest at 50.
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // card_id, card_no and vip_name also appear in VipInfo, but here they are 120,
                    // 120 and 150 wide and left-aligned, rather than 160, 190 and 160 there. Each
                    // layout keeps its own widths, so changing one does not change the other.
                    // Birthday and oper_date use "date" here, while the operation dates in the
                    // commission-plan layout use "datetime".
                    flag = "VipMarketingGroupVips",
                    field = "card_id",
                    title = "会员ID",
                    width = 120,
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupVips",
                    field = "card_type",
                    title = "卡等级",
                    width = 100,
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupVips",
                    field = "card_no",
                    title = "会员卡号",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupVips",
                    field = "vip_name",
                    title = "会员姓名",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupVips",
                    field = "vip_sex",
                    title = "性别",
                    width = 50,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupVips",
                    field = "mobile",
                    title = "手机",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupVips",
                    field = "birthday",
                    title = "会员生日",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupVips",
                    field = "oper_date",
                    title = "入会日期",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroupVips",
                    field = "branch_name",
                    title = "发卡分店",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                }
            };
        }
    }
}
