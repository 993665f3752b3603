/*
 * Builds the default print-grid column layout for the summary view of an income and expense
 * analysis report. It holds five PrintGridColumnDTO entries: branch code and name, fee category
 * code and name, and the amount column sheet_amount_out with the amount formatter tag. It is
 * returned through IPrintSettings.Get, holds no state, and each call returns a fresh list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has Get as its only member and no fields, so every instance yields the same five-column
    /// layout.
    /// </summary>
    public class RptAoAnalysisSummary : IPrintSettings
    {
        /// <summary>
        /// Always returns the same five columns in declaration order, as new objects on each call,
        /// so a caller can change the result without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The branch columns are left aligned, while the fee code, fee name and amount columns
            // are right aligned. Only sheet_amount_out has a non-empty formatter.
            var models = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Each entry here shares temp_no -1, hidden false, halign center and sum "0".
                    temp_no = -1,
                    field = "branch_no",
                    title = "分店编码",
                    hidden = false,
                    width = 90,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "fee_code",
                    title = "收支类别编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "fee_name",
                    title = "收支类别名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "sheet_amount_out",
                    title = "金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
            };
            // Returns the newly built list to the caller, which becomes its only owner.
            return models;
        }
    }

}
