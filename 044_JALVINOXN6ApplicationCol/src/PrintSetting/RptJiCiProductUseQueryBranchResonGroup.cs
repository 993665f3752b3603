/*
 * Supplies the printed grid layout for a report grouped by branch and reason, as twelve column
 * definitions. It shows outbound, inbound and combined quantities and amounts, plus tax figures.
 * Get builds the list from literals on each call with no input or shared state. The orderIndex
 * values run 0, 1, 2 and then 5 through 13, so no column has index 3 or 4. Indexes 5 to 10 for the
 * six quantity and amount columns are the same ones RptJiCiProductUseQuerySum gives those fields.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation holding no fields.
    /// </summary>
    public class RptJiCiProductUseQueryBranchResonGroup : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and always yields the same twelve columns. Quantities use the "qty"
        /// formatter and money columns "amount". purchase_tax is the only column with the "rate"
        /// formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are in orderIndex order: branch number, branch name and reason, then
            // outbound, inbound and combined quantity and amount. Amount excluding tax, tax rate
            // and tax amount come last. Widths total 1063: 103 for branch_name, 120 for each of
            // the outbound and inbound amounts, and 80 for the other nine.
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>()
            {
                
                new PrintGridColumnDTO
                {
                    // All twelve columns share temp_no -1, hidden false, a centered header and sum
                    // "0". The three identity columns are left-aligned and the nine numeric
                    // columns right-aligned.
                    temp_no = -1,
                    field = "branch_no",
                    title = "门店编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
               new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "branch_name",
                    title = "门店名称",
                    hidden = false,
                    width = 103,
                    orderIndex =  1,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "reason",
                    title = "原因",
                    hidden = false,
                    width = 80,
                    orderIndex =  2,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "Creal_qty",
                    title = "出库数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "Csub_amt",
                    title = "出库金额",
                    hidden = false,
                    width = 120,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "Rreal_qty",
                    title = "入库数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 7,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "Rsub_amt",
                    title = "入库金额",
                    hidden = false,
                    width = 120,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "real_qty",
                    title = "汇总数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sub_amt",
                    title = "汇总金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "not_tax_inPrice",
                    title = "不含税汇总金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 11,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "purchase_tax",
                    title = "税率",
                    hidden = false,
                    width = 80,
                    orderIndex = 12,
                    align = "right",
                    halign = "center",
                    formatter = "rate",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "purchase_tax_amt",
                    title = "税额",
                    hidden = false,
                    width = 80,
                    orderIndex = 13,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
            };
            // A new list is returned on each call, so edits by the caller stay local to that
            // result.
            return newColumns;
        }
    }
}
