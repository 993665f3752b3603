/*
 * Returns the column layout for the RptDibsQuery grid. It has six columns: card ID, card number,
 * card level and three money totals. Get builds the list anew on every call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 小猪存酒-存取统计查询
    /// </summary>
    public class RptDibsQuery : IColumnSettings
    {
        /// <summary>
        /// 存取统计查询列表列定义
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the RptDibsDetail and RptDibsSummary lists, every entry here sets sortable to
            // "0" instead of leaving it empty. All six carry hidden "0" and isPrint "1", and
            // checkbox, editor, styler, editable and operId stay empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // orderIndex skips 1: the values are 0, 2, 3, 4, 5 and 6, so from card_no on
                    // each number is one above the entry's list position. The card fields are
                    // left-aligned. The three money columns, pay_amount, already_amount and
                    // change_amt, share right alignment and the amount formatter, with widths 100,
                    // 190 and 160.
                    flag = "RptDibsQuery", field = "card_id", title = "卡ID",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 0, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsQuery", field = "card_no", title = "卡号",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 2, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsQuery", field = "card_type_name", title = "卡等级",
                    width = 160, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 3, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsQuery", field = "pay_amount", title = "存入金额",
                    width = 100, align = "right", halign = "center", formatter = "amount", editor = "",
                    sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 4, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsQuery", field = "already_amount", title = "使用金额",
                    width = 190, align = "right", halign = "center", formatter = "amount", editor = "",
                    sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 5, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsQuery", field = "change_amt", title = "零钱包余额",
                    width = 160, align = "right", halign = "center", formatter = "amount", editor = "",
                    sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 6, editable = "", operId = ""
                }
            };

            // A new list with new entries is returned each time, so changes a caller makes to
            // widths, flags or order do not reach later calls.
            return list;
        }
    }
}
