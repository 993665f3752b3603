/*
 * Supplies the default print columns for a grid of payment-in records by payment method. Get
 * builds a new list with branch, sheet and cashier details first, then sale and payment dates,
 * then payment amount, method and memo. Every column has temp_no -1M, hidden false, halign
 * "center" and sum "0". orderIndex counts 0 to 9 in list order.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    public class RptJKRecordJKPayWayDetail : IPrintSettings
    {
        /// <summary>
        /// Builds the layout from literals only, taking no parameters and touching no shared state.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sheet_no is centred and uses formatter "sheetNo". sell_date and payin_date are
            // centred and use "date", and payin_amount is right-aligned with "amount". pay_name is
            // right-aligned but has no formatter. memo is the widest column at 200, and the branch
            // and cashier columns are the narrowest at 80.
            List<PrintGridColumnDTO> list2 = new List<PrintGridColumnDTO> { 
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_no", title = "分店编码", hidden = false, width = new int?(80), orderIndex = new int?(0), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_name", title = "分店名称", hidden = false, width = new int?(80), orderIndex = new int?(1), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "sheet_no", title = "单据号", hidden = false, width = new int?(150), orderIndex = new int?(2), align = "center", halign = "center", formatter = "sheetNo", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "casher_id", title = "收银员编码", hidden = false, width = new int?(80), orderIndex = new int?(3), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "casher_name", title = "收银员名称", hidden = false, width = new int?(80), orderIndex = new int?(4), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "sell_date", title = "销售日期", hidden = false, width = new int?(100), orderIndex = new int?(5), align = "center", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "payin_date", title = "缴款日期", hidden = false, width = new int?(100), orderIndex = new int?(6), align = "center", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "payin_amount", title = "缴款金额", hidden = false, width = new int?(90), orderIndex = new int?(7), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pay_name", title = "缴款方式", hidden = false, width = new int?(90), orderIndex = new int?(8), align = "right", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "memo", title = "缴款备注", hidden = false, width = new int?(200), orderIndex = new int?(9), align = "left", halign = "center", formatter = "", sum = "0" }
             };
            // Returns the list it just created, so each caller owns its copy.
            return list2;
        }
    }
}
