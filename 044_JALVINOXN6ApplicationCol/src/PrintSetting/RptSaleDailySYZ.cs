/*
 * Supplies a default print-grid column layout keyed only by region and branch, with no date, shift
 * or cashier column. Get builds a new list of PrintGridColumnDTO entries. Four left-aligned region
 * and branch text columns come first, followed by right-aligned money columns formatted as
 * "amount". Unlike the other two layouts here, it reports the payment service as one combined
 * sale_spay column rather than three split ones. It also adds a sale_syz column and has no deposit
 * (sale_cash_djf) column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields, and Get is its only member.
    /// </summary>
    public class RptSaleDailySYZ :IPrintSettings
    {
        /// <summary>
        /// Creates a new list of new entries on every call, so the caller owns what it receives and
        /// may change it.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // These initializers list their properties in a different order from the other
            // layouts, but they set the same properties. Here orderIndex runs from 0 to 25 without
            // gaps or repeats, and it matches each entry's position in the list. Every entry has
            // temp_no -1, hidden false and sum "0". With all columns shown, the widths add to 4 ×
            // 80 + 22 × 90 = 2300.
            List<PrintGridColumnDTO> data = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="branch_clsno",title="区域编码", hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_clsname",title="区域名称", hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码", hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称", hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_cash_RMB",title="人民币现金", hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_cash_HKD",title="港币现金", hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_cash_USD",title="美元现金", hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_bill_RMB",title="支票", hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_card_BANK",title="银行卡", hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_card_SAV",title="储值卡", hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_card_SAV1",title="储值卡项目", hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_card_SHP",title="购物卡（券号）", hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_card_VIP",title="积分付款", hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_cash_GZH",title="挂账金额", hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_cash_GHK",title="挂账回款金额", hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_CHG",title="抹零金额", hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="other_payway",title="其他方式", hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_zfb",title="支付宝", hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_wzf",title="商城微支付", hidden=false,width=90,orderIndex=18,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_wxf",title="线下微支付", hidden=false,width=90,orderIndex=19,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_spay",title="汇通Pay", hidden=false,width=90,orderIndex=20,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_syz",title="好码齐", hidden=false,width=90,orderIndex=21,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="trade_cash_RMB",title="收支现金", hidden=false,width=90,orderIndex=22,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sum_pay_RMB",title="合计", hidden=false,width=90,orderIndex=23,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sum_pay_RMB_CONVERT",title="合计[折合人民币]", hidden=false,width=90,orderIndex=24,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sum_pay_sj",title="实收金额", hidden=false,width=90,orderIndex=25,align="right",halign="center",formatter="amount",sum="0"},
            };
            // Returned as declared, with no reordering by orderIndex done here.
            return data;
        }
    }
}
