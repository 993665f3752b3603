/*
 * Builds the fixed default column layout for a daily sales report listed per date and cashier. The
 * first seven columns describe the row: branch area code and name, branch code and name, operation
 * date, and cashier id and name. After those come one amount column per payment channel, such as
 * cash in three currencies, cheque, bank card, stored-value and shopping cards, points,
 * on-account, rounding, several third-party pay channels, deposits and cash income or expense. The
 * list ends with total columns. Each Get call builds a new list and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get alone. The class holds no fields, so every instance
    /// produces the same layout.
    /// </summary>
    public class RptSaleDailyDateCasher : IPrintSettings
    {
        /// <summary>
        /// Takes no input and reads no outside state, so the returned columns depend only on the
        /// literals below.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All 32 entries are visible and carry temp_no -1 and sum "0". Their orderIndex values
            // run 0 through 31 in the listed order, so inserting a column in the middle means
            // shifting every later orderIndex by one to keep the sequence contiguous. The seven
            // descriptive columns are 80 wide except oper_date at 100, a subtotal of 580. The 25
            // amount columns from sale_cash_RMB onward are 90 wide each, adding 2250 for a full
            // width of 2830. The total columns sum_pay_RMB, sum_pay_RMB_CONVERT, sum_pay_sj and
            // spay_sum are declared like any other field; this code only names them and computes
            // no values.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>() {
				new PrintGridColumnDTO(){temp_no = -1,@field="branch_clsno", title="区域编码", width = 80 ,align="left", halign ="center", formatter ="", hidden = false, orderIndex=0 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="branch_clsname", title="区域名称", width = 80 ,align="left", halign ="center", formatter ="", hidden = false, orderIndex=1 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="branch_no", title="分店编码", width = 80 ,align="left", halign ="center", formatter ="", hidden = false, orderIndex=2 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="branch_name", title="分店名称", width = 80 ,align="left", halign ="center", formatter ="", hidden = false, orderIndex=3 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="oper_date", title="操作日期", width = 100 ,align="center", halign ="center", formatter ="date", hidden = false, orderIndex=4 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="oper_id", title="收银员编码", width = 80 ,align="left", halign ="center", formatter ="", hidden = false, orderIndex=5 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="oper_name", title="收银员名称", width = 80 ,align="left", halign ="center", formatter ="", hidden = false, orderIndex=6 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_cash_RMB", title="人民币现金", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=7 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_cash_HKD", title="港币现金", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=8 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_cash_USD", title="美元现金", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=9 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_bill_RMB", title="支票", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=10 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_card_BANK", title="银行卡", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=11 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_card_SAV", title="储值卡", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=12 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_card_SAV1", title="储值卡项目", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=13 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_card_SHP", title="购物卡（券号）", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=14 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_card_VIP", title="积分付款", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=15 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_cash_GZH", title="挂账金额", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=16 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_cash_GHK", title="挂账回款金额", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=17 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_CHG", title="抹零金额", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=18 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="other_payway", title="其他方式", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=19 ,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,@field="sale_zfb", title="支付宝", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=20 ,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,@field="sale_wzf", title="商城微支付", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=21 ,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,@field="sale_wxf", title="线下微支付", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=22 ,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,@field="sale_spay_swx", title="星联Pay_微信", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=23 ,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,@field="sale_spay_szf", title="星联Pay_支付宝", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=24 ,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,@field="sale_spay_sup", title="星联Pay_云闪付", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=25 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="trade_cash_RMB", title="收支现金", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=26 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sale_cash_djf", title="订金付款", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=27 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sum_pay_RMB", title="合计", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=28 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sum_pay_RMB_CONVERT", title="合计[折合人民币]", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=29 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sum_pay_sj", title="实收金额", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=30 ,sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="spay_sum", title="星联PAY", width = 90 ,align="right", halign ="center", formatter ="amount", hidden = false, orderIndex=31 ,sum="0"}
			};

            // Hands back the new list without caching it, so each caller gets its own 32 column
            // objects to modify.
            return columns;
        }
    }
}
