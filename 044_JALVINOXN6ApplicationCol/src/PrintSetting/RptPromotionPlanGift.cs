/*
 * Supplies the default printable column layout for a promotion gift coupon report. Get returns a
 * new list of 15 PrintGridColumnDTO entries covering the plan, the coupon type, issue and use
 * counts, sales and deduction amounts, rates and store and person counts, each with a field key,
 * Chinese title, width, orderIndex and optional formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no state, so each Get through IPrintSettings yields an equal, independent column set.
    /// </summary>
    public class RptPromotionPlanGift : IPrintSettings
    {
        /// <summary>
        /// Takes no input and only builds literal entries, so it has no empty or failure path.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows list order but with gaps: 0, 1, 2, then 6 to 10, then 13 to 19,
            // so a new column can take an unused index such as 3 or 11 without renumbering. Widths
            // sum to 1515: 140+150+55+120+100+130+90+100 for the first eight, plus seven columns
            // of 90.
            var printSettings = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry sets temp_no to -1. plan_no is the only column using the sheetNo
                    // formatter; the @ on field only lets that identifier be written as is.
                    temp_no = -1, @field = "plan_no", title = "方案编号", width = 140, orderIndex = 0, formatter = "sheetNo",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "plan_name", title = "方案名称", width = 150, orderIndex = 1
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "approve_flag", title = "方案状态", width = 55, orderIndex = 2
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "gift_type", title = "券类型编码", width = 120, orderIndex = 6
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "gift_typename", title = "券类型名称", width = 100, orderIndex = 7
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "gift_count", title = "发放总数量", width = 130, orderIndex = 8
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "gift_usecount", title = "使用总数量", width = 90, orderIndex = 9
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "use_rate", title = "使用率", width = 100, orderIndex = 10
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "sale_amount", title = "带动销售总额", width = 90, orderIndex = 13, formatter = "amount"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "gift_payamount", title = "抵扣总金额", width = 90, orderIndex = 14, formatter = "amount"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "ded_rate", title = "抵扣占比", width = 90, orderIndex = 15, formatter = "qty"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "branchqty", title = "门店数", width = 90, orderIndex = 16, formatter = "qty"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "gift_pcount", title = "发放总人数", width = 90, orderIndex = 17, formatter = "qty"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "gift_pusecount", title = "使用总人数", width = 90, orderIndex = 18, formatter = "qty"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "gift_unusecount", title = "未使用人数", width = 90, orderIndex = 19, formatter = "qty"
                }
            };
            // The list is built fresh per call, so the caller owns it and may change it freely.
            return printSettings;
        }
    }
}
