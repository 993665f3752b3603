/*
 * Supplies two fixed column layouts for a profit analysis print grid whose rows are individual
 * sales vouchers, each returned by an IPrintSettings Get method. Every call builds new
 * PrintGridColumnDTO objects in a new list, so a caller may reorder, hide or resize columns
 * without changing what later calls return. The two layouts match entry for entry except that the
 * NoGroup variant leaves out the sale_way column, giving 13 columns instead of 14. Unlike the
 * layouts built elsewhere in this namespace, these entries set neither temp_no nor sum.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Layout that includes the sale_way column, titled as business mode. The seven money columns,
    /// sale_amt through nolq_profit_Amt, use the amount formatter and are right aligned. The other
    /// columns have an empty formatter. Every header is centered and no column starts hidden.
    /// </summary>
    public class RptProfitAnalysisPosSum : IPrintSettings
    {
        /// <summary>
        /// Reads no input and no stored state, so every call returns an equal layout.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> _List = new List<PrintGridColumnDTO>();
            // Header titles translate as branch code, branch name, sales voucher number, cashier
            // (oper_id), salesperson (sale_name), sales, cost, gross profit, gift voucher payment
            // and points payment. nolq_sale_amt is titled as sales after deducting gift vouchers
            // and points, and nolq_profit_Amt carries a similar after-deduction gross profit
            // title. The widest columns are voucher_no at 150 and those two after-deduction
            // figures at 130 and 120. The branch columns are 80 wide and all others are 90.
            _List = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ field="branch_no", title="分店编码", width= 80, align= "left", halign="center" , formatter= "",hidden=false,orderIndex=1},
                new PrintGridColumnDTO(){ field="branch_name", title="分店名称", width= 80, align= "left", halign="center" , formatter= "",hidden=false,orderIndex=2},
                new PrintGridColumnDTO(){ field="voucher_no", title="销售单号", width= 150, align= "left", halign="center" , formatter= "",hidden=false,orderIndex=3},
                new PrintGridColumnDTO(){ field="oper_id", title="收银员", width= 90, align= "right", halign="center", formatter= "" ,hidden=false,orderIndex=4},
                new PrintGridColumnDTO(){ field="sale_name", title="营业员", width= 90, align= "left", halign="center", formatter= "" ,hidden=false,orderIndex=4},
                new PrintGridColumnDTO(){ field="sale_way", title="经营方式", width= 90, align= "left", halign="center", formatter= "",hidden=false,orderIndex=5},
                new PrintGridColumnDTO(){ field="sale_amt", title="销售额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=5},
                new PrintGridColumnDTO(){ field="cost_amt", title="成本额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=6},
                new PrintGridColumnDTO(){ field="profit_Amt", title="毛利额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=7},
                new PrintGridColumnDTO(){ field="lq_amt", title="礼券付款金额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=8},
                new PrintGridColumnDTO(){ field="vip_amt", title="积分付款金额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=9},
                new PrintGridColumnDTO(){ field="nolq_sale_amt", title="扣除礼券积分后销售额", width= 130, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=10},
                new PrintGridColumnDTO(){ field="nolq_profit_Amt", title="扣除礼券后积分毛利", width= 120, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=11},
                new PrintGridColumnDTO(){ field="memo", title="备注", width= 90, align= "right", halign="center", formatter= "" ,hidden=false,orderIndex=20},

            };
            return _List;
        }
    }
    //无排序组
    public class RptProfitAnalysisPosSumNoGroup : IPrintSettings
    {
        /// <summary>
        /// Same layout without sale_way: sale_amt follows sale_name directly and keeps orderIndex
        /// 5. Field, title, width, alignment and formatter of every shared column are unchanged.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> _List = new List<PrintGridColumnDTO>();
            // The list is written out in full rather than derived from the grouped layout. An edit
            // to a shared column must be made in both classes to keep the two layouts matching.
            _List = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ field="branch_no", title="分店编码", width= 80, align= "left", halign="center" , formatter= "",hidden=false,orderIndex=1},
                new PrintGridColumnDTO(){ field="branch_name", title="分店名称", width= 80, align= "left", halign="center" , formatter= "",hidden=false,orderIndex=2},
                new PrintGridColumnDTO(){ field="voucher_no", title="销售单号", width= 150, align= "left", halign="center" , formatter= "",hidden=false,orderIndex=3},
                new PrintGridColumnDTO(){ field="oper_id", title="收银员", width= 90, align= "right", halign="center", formatter= "" ,hidden=false,orderIndex=4},
                new PrintGridColumnDTO(){ field="sale_name", title="营业员", width= 90, align= "left", halign="center", formatter= "" ,hidden=false,orderIndex=4},
                new PrintGridColumnDTO(){ field="sale_amt", title="销售额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=5},
                new PrintGridColumnDTO(){ field="cost_amt", title="成本额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=6},
                new PrintGridColumnDTO(){ field="profit_Amt", title="毛利额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=7},
                new PrintGridColumnDTO(){ field="lq_amt", title="礼券付款金额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=8},
                new PrintGridColumnDTO(){ field="vip_amt", title="积分付款金额", width= 90, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=9},
                new PrintGridColumnDTO(){ field="nolq_sale_amt", title="扣除礼券积分后销售额", width= 130, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=10},
                new PrintGridColumnDTO(){ field="nolq_profit_Amt", title="扣除礼券后积分毛利", width= 120, align= "right", halign="center", formatter= "amount" ,hidden=false,orderIndex=11},
                new PrintGridColumnDTO(){ field="memo", title="备注", width= 90, align= "right", halign="center", formatter= "" ,hidden=false,orderIndex=20},

            };
            return _List;
        }
    }
}
