/*
 * Returns a fixed ten-column layout for a warehouse document query grid: number, approval state,
 * warehouse code and name, operator code and name, amount, operation date, approver and memo. Get,
 * the only member, has no parameters and reads no state. Its orderIndex values run 0 to 9 in list
 * order, and memo is the single hidden entry.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no fields.
    /// </summary>
    public class TCQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds the list from constants each time; the result always has ten entries.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Both the list and its column objects are new per call, so edits by one caller stay
            // with that caller.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Each entry shares temp_no -1, sum "0" and a centered header. The layout
                    // resembles TAQueryGrid in this document, with three differences. It swaps
                    // document status and requesting branch for warehouse code and name. It adds
                    // an operator code column. It places the amount after the operator name
                    // instead of before the operator. Widths are 120 for the number, 45 for
                    // approval state, and 58 for operator code, operator name and approver. The
                    // warehouse pair takes 80 and 90, amount 90, date 107 and the hidden memo 100.
                    // The amount is right aligned with the amount formatter; approval and date are
                    // centered with approved and date.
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
                    field = "branch_no",
                    title = "仓库编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "仓库名称",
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
                    field = "oper_id",
                    title = "操作员编码",
                    hidden = false,
                    width = 58,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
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
                    field = "sheet_amt",
                    title = "单据金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期",
                    hidden = false,
                    width = 107,
                    orderIndex = 7,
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
                    orderIndex = 8,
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
                    orderIndex = 9,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
            };

        }
    }
}
