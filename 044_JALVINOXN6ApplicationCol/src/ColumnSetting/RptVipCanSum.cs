/*
 * Supplies the eleven-column layout for a member spending summary report. Card number and member
 * name come first, followed by the spending and discount amounts, the card tier and the member ID.
 * Birthday, address, phone, mobile and the card issuer follow last. Get keeps no state and builds
 * a new list on every call.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. Every setting is a literal inside Get, and nothing comes from
    /// outside the class.
    /// </summary>
    public class RptVipCanSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 10 and equals each row's list position. card_id sits at index 5
            // here rather than first as in the detail and card query layouts, so the member ID is
            // not the leading column of this report.
            List<t_sys_grid_column_setting> resultList = new List<t_sys_grid_column_setting>()
            {

                   new t_sys_grid_column_setting()
                {
                    // Every row carries flag "RptVipCanSum", sortable "1", hidden "0" and isPrint
                    // "1". Only sale_money and discount_amt use the "amount" formatter and align
                    // right. birthday uses "date", is centered and is 120 wide. The remaining
                    // columns are left-aligned, 100 wide and have an empty formatter.
                    flag = "RptVipCanSum", field = "card_no", title = "会员卡号",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "vip_name", title = "姓名",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = ""
                },
                   new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "sale_money", title = "消费金额",
                    width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable = "", operId = ""
                },
                    new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "discount_amt", title = "折让金额",
                    width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable = "", operId = ""
                },
                     new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "type_name", title = "卡类等级",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable = "", operId = ""
                },
                     new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "card_id", title = "会员ID",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable = "", operId = ""
                },
                      new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "birthday", title = "会员生日",
                    width = 120, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable = "", operId = ""
                },
                      new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "vip_add", title = "地址",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable = "", operId = ""
                },
                       new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "vip_tel", title = "电话",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=8, editable = "", operId = ""
                },
                       new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "mobile", title = "手机",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=9, editable = "", operId = ""
                },
                     new t_sys_grid_column_setting()
                {
                    flag = "RptVipCanSum", field = "oper_name", title = "发卡人",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=10, editable = "", operId = ""
                }
            };
            // The list is created anew on each call, so editing it in a caller leaves the next Get
            // result unchanged.
            return resultList;
        }
    }
}
