/*
 * Builds the fixed default column layout for the grid keyed "CustRptGiftPay", a line-by-line
 * listing of gift-certificate payments. Its columns cover certificate, payment method, consuming
 * branch, sheet number, item, sale time and amount, sales method, payment amount, rate, customer,
 * cashier, return source sheet, region, memo, other, random ticket number and issue date. It holds
 * twenty-three columns, none with an editor. Unlike the other layouts shown, orderIndex here runs
 * 0 through 22 with no gaps or repeats, so each value equals the entry's position in the list.
 */
using JALVINO.XN6.Entity;using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings with Get as its only member.
    /// </summary>
    public class CustRptGiftPay : IColumnSettings
    {
        /// <summary>
        /// Creates a new list for each call, so the caller may edit the returned entries without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // Twenty entries set sortable to "1", and item_no, item_name and send_date are the
            // three with "0". Every checkbox and hidden is "0", and every isPrint is "1". Widths
            // are 150 on five columns, 140 on two, 145 on other1, 100 on two, 90 on two and 80 on
            // eleven. The total is 750+280+145+200+180+880 = 2435, the widest of the layouts
            // shown.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
// Formatters appear on six columns: flow_no uses "sheetNo", oper_date uses "datetime" with centred
// cell text, sale_amount and pay_amount use "amount", coin_rate uses "rate", and send_date uses
// "date". All other formatters are empty. sale_amount, pay_amount and coin_rate are the only
// right-aligned columns, and every header is centred.
flag = "CustRptGiftPay",
field = "pay_card",
title = "礼券编号",
width = 100,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 0,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "pay_name",
title = "付款方式",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 1,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "branch_no",
title = "消费分店编码",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 2,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "branch_name",
title = "消费分店名称",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 3,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "flow_no",
title = "单号",
width = 150,
align = "left",
halign = "center",
formatter = "sheetNo",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 4,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "item_no",
title = "货号",
width = 140,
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

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "item_name",
title = "品名",
width = 140,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 6,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "oper_date",
title = "销售时间",
width = 150,
align = "center",
halign = "center",
formatter = "datetime",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 7,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "sale_amount",
title = "销售金额",
width = 90,
align = "right",
halign = "center",
formatter = "amount",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 8,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "sell_way",
title = "销售方式",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 9,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "pay_amount",
title = "付款金额",
width = 90,
align = "right",
halign = "center",
formatter = "amount",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 10,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "coin_rate",
title = "汇率",
width = 80,
align = "right",
halign = "center",
formatter = "rate",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 11,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "card_id",
title = "客户编号",
width = 100,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 12,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "sup_name",
title = "客户名称",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 13,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "oper_id",
title = "收银员编号",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 14,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "oper_name",
title = "收银员名称",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 15,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "voucher_no",
title = "退货原单号",
width = 150,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 16,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "branch_clsno",
title = "区域编号",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 17,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "branch_clsname",
title = "区域名称",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 18,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "memo",
title = "备注",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 19,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "other1",
title = "其他",
width = 145,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 20,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "rdm_no",
title = "随机票号",
width = 150,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 21,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftPay",
field = "send_date",
title = "发放日期",
width = 150,
align = "left",
halign = "center",
formatter = "date",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 22,
editable = "",
operId = ""

                }
            };

            // Returns the list with send_date last at orderIndex 22, so a new column added after
            // it would take 23 to keep the sequence contiguous.
            return list;
        }

    }
}
