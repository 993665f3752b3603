/*
 * Supplies the default print columns for a cashier report broken down by payment: region, branch,
 * cashier, sales mode and payment method, followed by amount, RMB equivalent, sales amount and
 * refund amount. Get builds a new twelve-entry list on each call and returns it through
 * IPrintSettings.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public  class RptCashierBillPayWay : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The eight identifying columns, from region to payment method, are left-aligned with
            // an empty formatter. The four money columns, real_amt, rmb_amt, sale_amt and ret_amt,
            // are right-aligned with the amount formatter. orderIndex runs 0 to 11 in list order.
            // Every entry has temp_no -1, hidden false, sum "0" and a centered header.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                   new PrintGridColumnDTO() { temp_no = -1 ,field ="branch_clsno", title="区域编码", hidden=false, width =80, orderIndex=0, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="branch_clsname", title="区域名称", hidden=false, width =80, orderIndex=1, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="branch_no", title="分店编码", hidden=false, width =80, orderIndex=2, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="branch_name", title="分店名称", hidden=false, width =80, orderIndex=3, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="oper_id", title="收银员编码", hidden=false, width =80, orderIndex=4, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="oper_name", title="收银员名称", hidden=false, width =80, orderIndex=5, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="sell_way", title="销售方式", hidden=false, width =150, orderIndex=6, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="pay_name", title="收款方式", hidden=false, width =150, orderIndex=7, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="real_amt", title="金额", hidden=false, width =90, orderIndex=8, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="rmb_amt", title="折合人民币", hidden=false, width =90, orderIndex=9, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="sale_amt", title="销售额", hidden=false, width =90, orderIndex=10, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="ret_amt", title="退款额", hidden=false, width =90, orderIndex=11, align="right" ,halign="center",formatter="amount", sum="0"},
            };
            // Because the list is created inside Get, callers own it and may change it freely.
            return list;
        }
    }
}
