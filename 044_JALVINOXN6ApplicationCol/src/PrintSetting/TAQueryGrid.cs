/*
 * Supplies the fixed column layout for a document query grid of nine columns: number, approval
 * state, document status, requesting branch, amount, operator, operation date, approver and memo.
 * Get builds it from constants with no input or state, so every call returns an equal layout.
 * orderIndex runs 0 to 8 in list order, and memo is the one entry marked hidden.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings. The class has no fields, so instances differ in nothing.
    /// </summary>
    public class TAQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list of nine entries and never returns null.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // New list and column objects are made per call, so a caller can adjust or reorder the
            // result without touching later results.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // All nine entries share temp_no -1, sum "0" and centered headers. Short
                    // values get narrow widths: 45 for approval state, 50 for document status, and
                    // 58 for operator and approver names. The number takes 120 and the operation
                    // date 107. The amount is right aligned with the amount formatter. Approval
                    // state and date are centered with the approved and date formatters, and
                    // status uses diOrderStatus. The remaining columns carry an empty formatter.
                    // The memo has hidden true, so it stays in the list but is flagged not to
                    // show.
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号",
                    hidden = false,
                    width = 120,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "approved",
                    title = "审核状态",
                    hidden = false,
                    width = 45,
                    orderIndex = 1,
                    align = "center",
                    halign = "center",
                    formatter = "approved",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "order_status",
                    title = "单据状态",
                    hidden = false,
                    width = 50,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "diOrderStatus",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "申请分店",
                    hidden = false,
                    width = 90,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sheet_amt",
                    title = "单据金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_name",
                    title = "操作员",
                    hidden = false,
                    width = 58,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期",
                    hidden = false,
                    width = 107,
                    orderIndex = 6,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "confirm_manName",
                    title = "审核人",
                    hidden = false,
                    width = 58,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注",
                    hidden = true,
                    width = 100,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
            };

        }
    }
}
