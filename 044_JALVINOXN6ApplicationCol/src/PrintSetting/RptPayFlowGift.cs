/*
 * Supplies the default print-grid columns for the payment-flow gift report. Get builds a new list
 * of nineteen column descriptors on every call and returns it. The columns describe one payment
 * against a sale: branch, ticket number and sale time, sale and payment amounts, sales and payment
 * method, exchange rate, paying card or coupon number, member ID, card number and name, cashier,
 * branch area, remark and a random ticket number.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptPayFlowGift : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // Every column sets temp_no -1, sum "0" and centred headers. oper_date is the only
            // column centred in its cells and the only one with the datetime formatter. The two
            // money columns use amount and coin_rate uses rate, all right-aligned. The identifier
            // and name columns are left-aligned with no formatter named.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {    
            new PrintGridColumnDTO { temp_no=-1,field = "branch_no",title = "分店编码",hidden = false,width=80,orderIndex=0,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "branch_name",title = "分店名称",hidden = false,width=80,orderIndex=1,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "flow_no",title = "单号",hidden = false,width=150,orderIndex=2,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "oper_date",title = "销售时间",hidden = false,width=150,orderIndex=3,    
                align="center",halign="center",formatter="datetime",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "sale_amount",title = "销售金额",hidden = false,width=90,orderIndex=4,    
                align="right",halign="center",formatter="amount",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "sell_way",title = "销售方式",hidden = false,width=80,orderIndex=5,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "pay_amount",title = "付款金额",hidden = false,width=90,orderIndex=6,    
                align="right",halign="center",formatter="amount",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "pay_name",title = "付款方式",hidden = false,width=80,orderIndex=7,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "coin_rate",title = "汇率",hidden = false,width=80,orderIndex=8,    
                align="right",halign="center",formatter="rate",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "pay_card",title = "付款卡(券号)",hidden = false,width=100,orderIndex=9,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "card_id",title = "会员ID",hidden = false,width=100,orderIndex=10,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "card_no",title = "会员卡号",hidden = false,width=100,orderIndex=11,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "vip_name",title = "会员名称",hidden = false,width=80,orderIndex=12,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "oper_id",title = "收银员编号",hidden = false,width=80,orderIndex=13,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "oper_name",title = "收银员名称",hidden = false,width=80,orderIndex=14,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "branch_clsno",title = "区域编码",hidden = false,width=80,orderIndex=16,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "branch_clsname",title = "区域名称",hidden = false,width=80,orderIndex=17,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "memo",title = "备注",hidden = false,width=80,orderIndex=18,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "rdm_no",title = "随机票号",hidden = false,width=150,orderIndex=19,    
                align="left",halign="center",formatter="",sum="0"}
            };
            // orderIndex follows list order but has no 15. oper_name has 14 and branch_clsno has
            // 16, so rdm_no, at list position 18, carries 19. Sorting by orderIndex keeps the list
            // order, but code that looks a column up by orderIndex as a position would find
            // nothing at 15.
            return list;
        }
    }
}
