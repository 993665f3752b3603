/*
 * Returns the column layout for the RptDibsDetail grid: flow number, consuming store code and
 * name, operation type, member card fields, card level, operation date, cashier, transaction
 * amount and memo. Get builds the whole list from scratch on each call, so nothing is shared
 * between calls. The order of columns is given by each entry's orderIndex.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 小猪存酒-存取明细查询
    /// </summary>
    public class RptDibsDetail : IColumnSettings
    {
        /// <summary>
        /// 存取明细查询列表列定义
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry repeats the flag RptDibsDetail and leaves editor, styler, checkbox,
            // sortable, editable and operId empty. Only field, title, width, alignment, formatter,
            // hidden, isPrint and orderIndex change from column to column. hidden and isPrint hold
            // the strings "0" or "1" rather than booleans.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // orderIndex values run 0 to 5, then 7 to 10, then 12. From card_type_name on,
                    // they no longer equal the entry's position in the list. For example,
                    // card_type_name is at position 6 but carries 7, and memo is at position 10
                    // but carries 12. Text columns are left-aligned. pay_amount is right-aligned
                    // with the amount formatter, and oper_date uses the datetime formatter at
                    // width 140.
                    flag = "RptDibsDetail", field = "flow_no", title = "单号",
                    width = 150, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 0, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDibsDetail", field = "branch_no", title = "消费门店编码",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 1, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsDetail", field = "branch_name", title = "消费门店名称",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 2, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsDetail", field = "pay_way", title = "操作方式",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 3, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsDetail", field = "card_id", title = "会员ID",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 4, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsDetail", field = "card_no", title = "会员号",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 5, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsDetail", field = "card_type_name", title = "卡等级",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 7, editable = "", operId = ""
                },
                
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsDetail", field = "oper_date", title = "操作日期",
                    width = 140, align = "left", halign = "center", formatter = "datetime", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 8, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsDetail", field = "oper_id", title = "收银员",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 9, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsDetail", field = "pay_amount", title = "交易金额",
                    width = 100, align = "right", halign = "center", formatter = "amount", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 10, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsDetail", field = "memo", title = "备注",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "",
                    orderIndex = 12, editable = "", operId = ""
                }
            };

            // Returns the 11 freshly built entries, so a caller that edits the result does not
            // change what later calls return. memo is the only entry with hidden set to "1" and
            // isPrint set to "0". Every other column has hidden "0" and isPrint "1".
            return list;
        }
    }
}
