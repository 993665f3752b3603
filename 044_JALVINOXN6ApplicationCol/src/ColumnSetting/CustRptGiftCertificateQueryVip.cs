/*
 * Builds the fixed default column layout for the grid keyed "CustRptGiftCertificateQueryVip" as a
 * per-customer summary of six columns. They cover customer number and name, the issued, used and
 * ended quantities, and certificate type. The three quantity columns are right-aligned and use the
 * "amount" formatter. No column has an editor.
 */
using JALVINO.XN6.Entity;using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// No fields; Get is the only member, so instances are interchangeable.
    /// </summary>
    public class CustRptGiftCertificateQueryVip : IColumnSettings
    {
        /// <summary>
        /// Returns a freshly built list on every call, so callers can modify it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex runs 0, 1, 2, 3, 3, 4, so gift_use and gift_end share 3, and only their
            // list position separates them. gift_total is the widest column at 150; the other five
            // are 90. cert_typename is the only column with sortable "1" and an empty checkbox.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryVip",
field = "card_id",
title = "客户编号",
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
orderIndex = 0,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryVip",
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
orderIndex = 1,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryVip",
field = "gift_total",
title = "发放数量",
width = 150,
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
flag = "CustRptGiftCertificateQueryVip",
field = "gift_use",
title = "已使用数量",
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
orderIndex = 3,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryVip",
field = "gift_end",
title = "已终止数量",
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
orderIndex = 3,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CustRptGiftCertificateQueryVip",
field = "cert_typename",
title = "礼券类型",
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
orderIndex =  4,
editable = "",
operId = ""

                }
            };

            // Returns the six entries with cert_typename last.
            return list;
        }

    }
}
