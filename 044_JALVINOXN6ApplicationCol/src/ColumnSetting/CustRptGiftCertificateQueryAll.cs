/*
 * Builds the fixed default column layout for the grid keyed "CustRptGiftCertificateQueryAll" as a
 * per-certificate listing of fifteen columns. They cover certificate number and type, quantity,
 * status, the issuing and sales sheet numbers, customer number and name, issuer code and name,
 * issuing branch, start date, use branch, use date and issue date. No column sets an editor. Only
 * gift_amount is right-aligned and formatted with "amount". The two sheet-number columns use
 * "sheetNo", and the three date columns use "date".
 */
using JALVINO.XN6.Entity;using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state; the list returned by Get is the whole of its behaviour.
    /// </summary>
    public class CustRptGiftCertificateQueryAll : IColumnSettings
    {
        /// <summary>
        /// Builds a new list per call, so changes a caller makes to widths or order stay local to
        /// that caller's copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex counts 0 through 11 and then resumes at 13, so no column carries 12, and
            // list order still follows ascending orderIndex. Widths are 150 for giftcert_no and
            // both sheet-number columns, 120 for pay_branchname and 90 for the other eleven. That
            // gives 3×150 + 120 + 11×90 = 1560 in total.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
// Each entry repeats the class name as its flag. card_id is the only entry with sortable "1" and
// an empty checkbox, while the other fourteen write "0" for both. Code that reads these fields can
// therefore meet "", "0" and "1" within one layout.
flag = "CustRptGiftCertificateQueryAll",
field = "giftcert_no",
title = "礼券号",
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
orderIndex = 0,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryAll",
field = "cert_typename",
title = "礼券类型",
width = 90,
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

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryAll",
field = "gift_amount",
title = "数量",
width = 90,
align = "right",
halign = "center",
formatter = "amount",
editor = "",
sortable = "0",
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
flag = "CustRptGiftCertificateQueryAll",
field = "cert_status",
title = "状态",
width = 90,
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

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryAll",
field = "send_flowno",
title = "赠送单号",
width = 150,
align = "left",
halign = "center",
formatter = "sheetNo",
editor = "",
sortable = "0",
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
flag = "CustRptGiftCertificateQueryAll",
field = "flow_no",
title = "销售单号",
width = 150,
align = "left",
halign = "center",
formatter = "sheetNo",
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
flag = "CustRptGiftCertificateQueryAll",
field = "card_id",
title = "客户编号",
width = 90,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex =  6,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryAll",
field = "sup_name",
title = "客户名称",
width = 90,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "0",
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
flag = "CustRptGiftCertificateQueryAll",
field = "oper_id",
title = "发放人",
width = 90,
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

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryAll",
field = "send_opername",
title = "发放人名称",
width = 90,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex =  9,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryAll",
field = "send_branchname",
title = "发放分店",
width = 90,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "0",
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
flag = "CustRptGiftCertificateQueryAll",
field = "begin_date",
title = "有效开始日期",
width = 90,
align = "left",
halign = "center",
formatter = "date",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex =  11,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryAll",
field = "pay_branchname",
title = "使用门店",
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
orderIndex =  13,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryAll",
field = "pay_date",
title = "使用日期",
width = 90,
align = "left",
halign = "center",
formatter = "date",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex =  14,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryAll",
field = "oper_date",
title = "发放日期",
width = 90,
align = "left",
halign = "center",
formatter = "date",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex =  15,
editable = "",
operId = ""

                }
            };

            // Returns the list with the issue date oper_date last, after the use columns, both by
            // list position and by orderIndex 15.
            return list;
        }

    }
}
