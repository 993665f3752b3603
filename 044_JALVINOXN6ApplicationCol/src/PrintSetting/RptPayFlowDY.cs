/*
 * Supplies the default print grid layout for a payment-flow report. Get assembles fourteen column
 * definitions and returns them as a new list: branch, document number, sale time, booking date,
 * sale and payment method, amounts, member details and a coupon code. The class keeps no state
 * between calls. Amount columns are right-aligned with the "amount" formatter, the sale time uses
 * "datetime", and the booking date is centered with no formatter.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using System.Collections.Generic;

    using JALVINO.XN6.Application.Core;

    /// <summary>
    /// Implements IPrintSettings with a single parameterless Get, so it fits wherever a
    /// column-layout provider of that interface is expected.
    /// </summary>
    public class RptPayFlowDY : IPrintSettings
    {
        #region Get
        /// <summary>
        /// Each call constructs fresh DTOs, so changes a caller makes to the returned columns stay
        /// local to that list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 13 without gaps and matches each column's list position,
            // so ordering by either gives the same sequence. Widths range from 80 to 150; the
            // widest go to the document number, the sale time and the pre-discount amount, whose
            // title is the longest. The three money columns are right-aligned, while card_id and
            // card_no stay left-aligned as text.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>
                                                   {
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 130, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "flow_no", title = "单号", hidden = false, width = 150, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "销售时间", hidden = false, width = 140, orderIndex = 3, align = "center", halign = "center", formatter = "datetime", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "account_date", title = "记账日期", hidden = false, width = 80, orderIndex = 4, align = "center", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "sell_way", title = "销售方式", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "pay_name", title = "付款方式", hidden = false, width = 80, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "sale_amount", title = "原交易金额（折扣前）", hidden = false, width = 140, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "pay_amount", title = "购物券抵扣金额", hidden = false, width = 100, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 80, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "pay_card", title = "抖音券码", hidden = false, width = 120, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "coupon_pay_amount", title = "抖音来客订单实收", hidden = false, width = 120, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0" }
                                                   };
            // Returned as built; no ordering by orderIndex is applied here.
            return dtoList;
        }
        #endregion

    }
}
