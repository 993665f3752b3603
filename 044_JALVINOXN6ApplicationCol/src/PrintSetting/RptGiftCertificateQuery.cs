/*
 * Builds two fixed column layouts for a gift certificate query grid, one for cashiers and one for
 * members, each returned by the Get method that IPrintSettings requires. Each Get creates a new
 * list of new PrintGridColumnDTO objects on every call and returns it as is, so the two classes
 * share no state and need no call order. The cashier layout (RptGiftCertificateQueryAll) has 24
 * columns and starts with the certificate number. The member layout (RptGiftCertificateQueryVip)
 * has 23 columns, puts card_id and vip_name first and has no mobile column. Every column in both
 * layouts is visible, has a centred header, has temp_no set to -1 and has sum set to "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Web;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 礼券查询明细(收银员)
    /// </summary>
    public class RptGiftCertificateQueryAll : IPrintSettings
    {
        /// <summary>
        /// Returns the cashier layout. The list and every DTO in it are created inside this call,
        /// so a caller can reorder, resize or hide columns in the result without changing what the
        /// next call returns or what the member layout returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values run from 0 to 23 in the same order as the entries. If a column
            // is added or removed in the middle, every later orderIndex must be renumbered to keep
            // the two matched. Columns with the "amount" formatter are right-aligned; text
            // columns, "date" columns and the "sheetNo" column are left-aligned. For example,
            // gift_money is right-aligned with "amount", begin_date is left-aligned with "date"
            // and flow_no is left-aligned with "sheetNo". Widths are 90 for most columns and 150
            // for the number-style columns giftcert_no, send_flowno, flow_no and plan_no.
            // pay_branchname is 120 wide here, against 100 in the member layout.
            List<PrintGridColumnDTO> headerList = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){temp_no = -1, field = "giftcert_no",title = "礼券号",hidden = false, width = 150, orderIndex = 0,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "cert_typename",title = "礼券类型",hidden = false, width = 90, orderIndex = 1,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "gift_money",title = "面值",hidden = false, width = 90, orderIndex = 2,align = "right",halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "cert_status",title = "状态",hidden = false, width = 90, orderIndex = 3,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "cert_code",title = "券类型编号",hidden = false, width = 90, orderIndex = 4,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "typeMemo",title = "描述",hidden = false, width = 90, orderIndex = 5,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "send_flowno",title = "赠送单号",hidden = false, width = 150, orderIndex = 6,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "flow_no",title = "销售单号",hidden = false, width = 150, orderIndex = 7,align = "left",halign = "center",formatter="sheetNo",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "card_id",title = "会员ID",hidden = false, width = 90, orderIndex = 8,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_name",title = "会员名称",hidden = false, width = 90, orderIndex = 9,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "mobile",title = "手机",hidden = false, width = 100, orderIndex = 10,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_id",title = "发放人",hidden = false, width = 90, orderIndex = 11,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "send_opername",title = "发放人名称",hidden = false, width = 90, orderIndex = 12,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "send_branchname",title = "发放分店",hidden = false, width = 90, orderIndex = 13,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "begin_date",title = "有效开始日期",hidden = false, width = 90, orderIndex = 14,align = "left",halign = "center",formatter="date",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "end_date",title = "有效结束日期",hidden = false, width = 90, orderIndex = 15,align = "left",halign = "center",formatter="date",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "pay_branchname",title = "使用门店",hidden = false, width = 120, orderIndex = 16,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "pay_date",title = "使用日期",hidden = false, width = 90, orderIndex = 17,align = "left",halign = "center",formatter="date",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_date",title = "发放日期",hidden = false, width = 90, orderIndex = 18,align = "left",halign = "center",formatter="date",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "plan_no",title = "营销方案编号",hidden = false, width = 150, orderIndex = 19,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "sy_oper",title = "收银员",hidden = false, width = 90, orderIndex = 20,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_name",title = "收银员名称",hidden = false, width = 90, orderIndex = 21,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_man",title = "营业员",hidden = false, width = 90, orderIndex = 22,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_name",title = "营业员名称",hidden = false, width = 90, orderIndex = 23,align = "left",halign = "center",formatter="",sum = "0"}
            };

            // The list is returned without filtering, so nothing here hides a column: all 24
            // entries come back with hidden set to false and sum set to "0". This includes
            // gift_money, the only column with a numeric formatter.
            return headerList;
        }
    }

    /// <summary>
    /// 礼券查询明细(会员)
    /// </summary>
    public class RptGiftCertificateQueryVip : IPrintSettings
    {
        /// <summary>
        /// Returns the member layout, again as a new list on each call. Changes a caller makes to
        /// one result do not reach later calls or the cashier layout, even though the two layouts
        /// hold many of the same fields.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Matches the cashier layout in fields, titles, formatters and alignment, with three
            // differences. First, card_id and vip_name take orderIndex 0 and 1, where the cashier
            // layout gives them 8 and 9, which pushes giftcert_no from 0 to 2 and gift_money from
            // 2 to 4. Second, there is no mobile column. Third, pay_branchname is 100 wide instead
            // of 120. The two lists are written out separately, so a column added to one layout
            // must be added to the other by hand if both should show it. Here orderIndex follows
            // list order from 0 to 22.
            List<PrintGridColumnDTO> headerList = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){temp_no = -1, field = "card_id",title = "会员ID",hidden = false, width = 90, orderIndex = 0,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_name",title = "会员名称",hidden = false, width = 90, orderIndex = 1,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "giftcert_no",title = "礼券号",hidden = false, width = 150, orderIndex = 2,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "cert_typename",title = "礼券类型",hidden = false, width = 90, orderIndex = 3,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "gift_money",title = "面值",hidden = false, width = 90, orderIndex = 4,align = "right",halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "cert_status",title = "状态",hidden = false, width = 90, orderIndex = 5,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "cert_code",title = "券类型编号",hidden = false, width = 90, orderIndex = 6,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "typeMemo",title = "描述",hidden = false, width = 90, orderIndex = 7,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "send_flowno",title = "赠送单号",hidden = false, width = 150, orderIndex = 8,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "flow_no",title = "销售单号",hidden = false, width = 150, orderIndex = 9,align = "left",halign = "center",formatter="sheetNo",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_id",title = "发放人",hidden = false, width = 90, orderIndex = 10,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "send_opername",title = "发放人名称",hidden = false, width = 90, orderIndex = 11,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "send_branchname",title = "发放分店",hidden = false, width = 90, orderIndex = 12,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "begin_date",title = "有效开始日期",hidden = false, width = 90, orderIndex = 13,align = "left",halign = "center",formatter="date",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "end_date",title = "有效结束日期",hidden = false, width = 90, orderIndex = 14,align = "left",halign = "center",formatter="date",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "pay_branchname",title = "使用门店",hidden = false, width = 100, orderIndex = 15,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "pay_date",title = "使用日期",hidden = false, width = 90, orderIndex = 16,align = "left",halign = "center",formatter="date",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_date",title = "发放日期",hidden = false, width = 90, orderIndex = 17,align = "left",halign = "center",formatter="date",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "plan_no",title = "营销方案编号",hidden = false, width = 150, orderIndex = 18,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "sy_oper",title = "收银员",hidden = false, width = 90, orderIndex = 19,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_name",title = "收银员名称",hidden = false, width = 90, orderIndex = 20,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_man",title = "营业员",hidden = false, width = 90, orderIndex = 21,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_name",title = "营业员名称",hidden = false, width = 90, orderIndex = 22,align = "left",halign = "center",formatter="",sum = "0"}
            };

            // Returned unfiltered: all 23 columns have hidden set to false, temp_no set to -1 and
            // sum set to "0", including gift_money, which has the "amount" formatter.
            return headerList;
        }
    }
}
