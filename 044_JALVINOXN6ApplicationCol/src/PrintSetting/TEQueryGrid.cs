/*
 * Provides a fixed eight-column layout for a query grid whose rows carry a travel agency name. The
 * columns are number, approval state, amount, agency name, operator, operation date, approver and
 * memo. Get takes no input and holds no state, building an equal layout from constants on each
 * call. All eight columns are visible.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields, so any instance gives the same output.
    /// </summary>
    public class TEQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns a new list of eight entries and never returns null.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Fresh objects per call keep a caller's edits out of later results.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // The orderIndex values are 0, 1, 2, 3, 5, 6, 7 and 8. The list holds eight
                    // entries but index 4 is not used, so code treating orderIndex as a dense
                    // position would find a gap after the agency column. Each entry shares temp_no
                    // -1, sum "0" and centered headers. The amount column uses the amount
                    // formatter with left cell alignment, where the other query grids here
                    // right-align amounts. Approval and date use the approved and date formatters
                    // and are centered. Widths run wider than in TAQueryGrid, such as 139 for the
                    // number and 118 for the amount.
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号",
                    hidden = false,
                    width = 139,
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
                    width = 68,
                    orderIndex = 1,
                    align = "center",
                    halign = "center",
                    formatter = "approved",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sheet_amt",
                    title = "单据金额",
                    hidden = false,
                    width = 118,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "agency_name",
                    title = "旅行社",
                    hidden = false,
                    width = 100,
                    orderIndex = 3,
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
                    width = 100,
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
                    hidden = false,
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
