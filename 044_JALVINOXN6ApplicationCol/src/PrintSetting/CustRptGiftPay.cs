/*
 * Defines the printable column layout for a gift voucher payment report grid. Get assembles
 * nineteen PrintGridColumnDTO entries covering voucher, payment method, branch, sale, customer,
 * cashier, return and region fields, and hands back the list. The class holds no state, so Get can
 * be called at any time and in any order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings; Get is its only member.
    /// </summary>
    public class CustRptGiftPay : IPrintSettings
    {
        /// <summary>
        /// Returns a newly allocated list each time, so changes one caller makes to the columns
        /// never reach another caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex matches list position here, running 0 through 18 without gaps, so sorting
            // by orderIndex keeps this sequence. The three numeric columns, sale_amount,
            // pay_amount and coin_rate, are right-aligned and name the amount or rate formatter.
            // oper_date uses the datetime formatter rather than the date formatter used by the
            // other layouts.
            List<PrintGridColumnDTO> content = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO()
                {temp_no=-1,field="pay_card",title="礼券编号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="pay_name",title="付款方式",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="branch_no",title="消费分店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="branch_name",title="消费分店名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="flow_no",title="单号",hidden=false,width=150,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="oper_date",title="销售时间",hidden=false,width=150,orderIndex=5,align="center",halign="center",formatter="datetime",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="sale_amount",title="销售金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="sell_way",title="销售方式",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="pay_amount",title="付款金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="coin_rate",title="汇率",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="rate",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="card_id",title="客户编号",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="sup_name",title="客户名称",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="oper_id",title="收银员编号",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="oper_name",title="收银员名称",hidden=false,width=80,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="voucher_no",title="退货原单号",hidden=false,width=150,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="branch_clsno",title="区域编号",hidden=false,width=80,orderIndex=15,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="branch_clsname",title="区域名称",hidden=false,width=80,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="memo",title="备注",hidden=false,width=80,orderIndex=17,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="rdm_no",title="随机票号",hidden=false,width=150,orderIndex=18,align="left",halign="center",formatter="",sum="0"},
			};

            // All nineteen columns are visible and share temp_no -1 and sum "0". Their widths
            // total 1860, of which the four 150-wide columns flow_no, oper_date, voucher_no and
            // rdm_no account for 600.
            return content;
        }
    }
}
