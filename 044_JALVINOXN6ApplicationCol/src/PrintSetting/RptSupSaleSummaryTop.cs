/*
 * Defines the print columns for the supplier sales top listing: Get returns nine descriptors whose
 * orderIndex 0 to 8 matches list position, with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Columns, widths and formatters are the same as in RptSupSaleSummarySum, so a change meant
    /// for both reports has to be made in each class.
    /// </summary>
    public class RptSupSaleSummaryTop : IPrintSettings
    {
        /// <summary>
        /// Each call allocates and fills a new list, so the result is owned by the caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Formatter strings pick the presentation for each column: qty for sale_qty, amount
            // for the money columns, percent for avg_rate, and empty for plain text. Total width
            // is 700.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO() {temp_no = -1,width=60,orderIndex=0,field = "supcust_no",title = "供应商",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=120,orderIndex=1,field = "sup_name",title = "供应商名称",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=60,orderIndex=2,field = "sale_wayname",title = "经营方式",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=3,field = "sale_qty",title = "销售数量",align="right",halign="center",formatter="qty",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=4,field = "sale_amt",title = "销售金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=5,field = "avg_cost_amt",title = "销售成本",align="right",halign="center",formatter="amount",hidden=false,sum="0"},

                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=6,field = "kb_sale_amt",title = "销售扣补金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=7,field = "avg_profitamt",title = "毛利",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=60,orderIndex=8,field = "avg_rate",title = "毛利率",align="right",halign="center",formatter="percent",hidden=false,sum="0"},



                };
            return columns;
        }
    }
}
