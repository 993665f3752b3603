/*
 * Builds the default print-grid column layout for a per-certificate query as sixteen
 * PrintGridColumnDTO entries. Get returns the list unchanged. The columns run from certificate
 * identity and status through the giving and selling sheet numbers and customer fields, then the
 * issuer and issuing branch, the validity dates, and finally where and when the certificate was
 * used and when it was issued.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CustRptGiftCertificateQueryAll : IPrintSettings
    {
        /// <summary>
        /// Every call creates a new list of new DTOs, so the result can be edited by the caller
        /// without side effects on later calls.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        { 
            // orderIndex runs from 0 to 15 in list order, and every column starts visible.
            // gift_amount is the only right-aligned column and uses the amount formatter.
            // send_flowno and flow_no use sheetNo and are 150 wide, like giftcert_no. begin_date,
            // end_date, pay_date and oper_date use the date formatter but stay left-aligned.
            // pay_branchname is 120 wide, and every remaining column is 90 wide. Every header is
            // centered and every sum is "0".
            var tempList = new List<Application.Core.PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no = -1, field = "giftcert_no", title="礼券号",hidden = false, width = 150 , orderIndex = 0 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "cert_typename",title="礼券类型",hidden = false, width = 90 , orderIndex = 1 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "gift_amount", title="数量",hidden = false, width = 90 , orderIndex = 2 ,align="right",halign="center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "cert_status",title="状态",hidden = false, width = 90 , orderIndex = 3 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "send_flowno", title="赠送单号",hidden = false, width = 150 , orderIndex = 4 ,align="left",halign="center",formatter="sheetNo",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "flow_no",title="销售单号",hidden = false, width = 150 , orderIndex = 5 ,align="left",halign="center",formatter="sheetNo",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "card_id", title="客户编号",hidden = false, width = 90 , orderIndex = 6 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "sup_name",title="客户名称",hidden = false, width = 90 , orderIndex = 7 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_id",title="发放人",hidden = false, width = 90 , orderIndex = 8 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "send_opername",title="发放人名称",hidden = false, width = 90 , orderIndex = 9 ,align="left",halign="center",formatter="",sum = "0"},
                 new PrintGridColumnDTO { temp_no = -1, field = "send_branchname", title="发放分店",hidden = false, width = 90 , orderIndex = 10 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "begin_date",title="有效开始日期",hidden = false, width = 90 , orderIndex = 11 ,align="left",halign="center",formatter="date",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "end_date",title="有效结束日期",hidden = false, width = 90 , orderIndex = 12 ,align="left",halign="center",formatter="date",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "pay_branchname", title="使用门店",hidden = false, width = 120 , orderIndex = 13 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "pay_date",title="使用日期",hidden = false, width = 90 , orderIndex = 14 ,align="left",halign="center",formatter="date",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_date",title="发放日期",hidden = false, width = 90 , orderIndex = 15 ,align="left",halign="center",formatter="date",sum = "0"}};
            // Returned as built; ColomnsExtension.ShowPrintNum is not called here.
            return tempList;
        }
    }
}
