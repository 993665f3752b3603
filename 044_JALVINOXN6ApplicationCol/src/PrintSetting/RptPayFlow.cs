/*
 * Defines default print-grid column layouts for three payment-flow reports: a transaction-history
 * detail, a member payment detail and a member summary by store. Each class implements
 * IPrintSettings, and its Get builds a new list of PrintGridColumnDTO on every call, one entry per
 * column in display order, with no shared state and no required call order. All entries set
 * temp_no -1, hidden false and sum "0", center their headings, left-align text columns and
 * right-align money and rate columns. The keys branch_no, sale_amount and pay_amount recur across
 * all three lists with the same headings and formatters.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Seventeen-column detail layout. It covers the store, document number, sale time, sale and
    /// payment amounts with payment method and exchange rate, payment card or voucher number,
    /// member, cashier, the original document of a return and a remark.
    /// </summary>
    public class RptPayFlowTradeHis : IPrintSettings
    {

        /// <summary>
        /// Builds the list fresh on each call, so the result does not depend on earlier calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // oper_date is the only centered data column and uses the "datetime" formatter,
            // coin_rate uses "rate", and the money columns use "amount". orderIndex runs 0 to 15
            // and then jumps to 18 for memo; it still rises in list order.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> rettable = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>() {
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80 ,orderIndex=0,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80 ,orderIndex=1,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="flow_no",title="单号",hidden=false,width=150 ,orderIndex=2,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="oper_date",title="销售时间",hidden=false,width=150 ,orderIndex=3,align="center",halign="center" ,formatter="datetime" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="sale_amount",title="销售金额",hidden=false,width=90 ,orderIndex=4,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="sell_way",title="销售方式",hidden=false,width=80 ,orderIndex=5,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="pay_amount",title="付款金额",hidden=false,width=90 ,orderIndex=6,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="pay_name",title="付款方式",hidden=false,width=80 ,orderIndex=7,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="coin_rate",title="汇率",hidden=false,width=80 ,orderIndex=8,align="right",halign="center" ,formatter="rate" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="pay_card",title="付款卡(券号)",hidden=false,width=100 ,orderIndex=9,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100 ,orderIndex=10,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100 ,orderIndex=11,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=80 ,orderIndex=12,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="oper_id",title="收银员编号",hidden=false,width=80 ,orderIndex=13,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="oper_name",title="收银员名称",hidden=false,width=80 ,orderIndex=14,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="voucher_no",title="退货原单号",hidden=false,width=100 ,orderIndex=15,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="memo",title="备注",hidden=false,width=80 ,orderIndex=18,align="left",halign="center" ,formatter="" ,sum="0"},
            };
            // The caller gets its own list and can alter it without affecting other callers.
            return rettable;
        }
    }

    /// <summary>
    /// Member payment detail, also seventeen columns. Compared with RptPayFlowTradeHis it drops
    /// sell_way, pay_card and voucher_no, and it adds memoCard (recharge method) and the region
    /// code and name. It moves memo up to index 3 and heads it as type rather than remark, so the
    /// same key carries a different heading here.
    /// </summary>
    public class RptPayFlowVip : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list on every call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Here orderIndex runs 0 to 16 with no gaps, matching each entry's list position.
            // oper_date again uses "datetime" with center alignment, and coin_rate uses "rate".
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> rettable = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>() {
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80 ,orderIndex=0,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80 ,orderIndex=1,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="flow_no",title="单号",hidden=false,width=150 ,orderIndex=2,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="memo",title="类型",hidden=false,width=80 ,orderIndex=3,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="memoCard",title="充值方式",hidden=false,width=80 ,orderIndex=4,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="oper_date",title="销售时间",hidden=false,width=150 ,orderIndex=5,align="center",halign="center" ,formatter="datetime" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="sale_amount",title="销售金额",hidden=false,width=90 ,orderIndex=6,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="pay_amount",title="付款金额",hidden=false,width=90 ,orderIndex=7,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="pay_name",title="付款方式",hidden=false,width=80 ,orderIndex=8,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="coin_rate",title="汇率",hidden=false,width=80 ,orderIndex=9,align="right",halign="center" ,formatter="rate" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100 ,orderIndex=10,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100 ,orderIndex=11,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=80 ,orderIndex=12,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="oper_id",title="收银员编号",hidden=false,width=80 ,orderIndex=13,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="oper_name",title="收银员名称",hidden=false,width=80 ,orderIndex=14,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_clsno",title="区域编号",hidden=false,width=80 ,orderIndex=15,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_clsname",title="区域名称",hidden=false,width=80 ,orderIndex=16,align="left",halign="center" ,formatter="" ,sum="0"},
            };
            // The list is new on each call, so caller edits stay local.
            return rettable;
        }
    }

    /// <summary>
    /// Seven-column summary layout: store code and name, the sale, gifted and payment amounts, and
    /// the region code and name.
    /// </summary>
    public class RptPayFlowVipSum : IPrintSettings
    {
        /// <summary>
        /// Builds the same seven columns on every call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex takes 0, 1, 6, 7, 8, 15, 16. sale_amount, branch_clsno and branch_clsname
            // keep the indexes they have in RptPayFlowVip. send_amount, which that layout lacks,
            // sits at 7 and pushes pay_amount from 7 to 8. The values still rise down the list, so
            // sorting on them keeps this order.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> rettable = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>() {
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80 ,orderIndex=0,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80 ,orderIndex=1,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="sale_amount",title="销售金额",hidden=false,width=90 ,orderIndex=6,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="send_amount",title="赠送金额",hidden=false,width=90 ,orderIndex=7,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="pay_amount",title="付款金额",hidden=false,width=90 ,orderIndex=8,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_clsno",title="区域编号",hidden=false,width=80 ,orderIndex=15,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_clsname",title="区域名称",hidden=false,width=80 ,orderIndex=16,align="left",halign="center" ,formatter="" ,sum="0"},
            };
            // Returns the freshly built list to the caller.
            return rettable;
        }
    }
}
