/*
 * Returns an eight-column layout of branch and salesperson identifiers followed by sales quantity,
 * sales amount, margin and margin rate. The PrintGridColumnDTO entries are built fresh on every
 * Get call. No state is shared between calls or instances, and every column has sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation; the layout is the same for every instance.
    /// </summary>
    public class RptSalemanProfit : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Each call yields a new list, so edits made by a caller do not persist into later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 7 in list order. Sales amount and margin are bound to sale_amt
            // and sale_profit, and margin rate to avg_pre. These differ from the sale_money,
            // profit_amt and profit_rate used by RptSaleManPercentageSum.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO(){
                // Every entry uses temp_no -1, hidden false and a centered header. The four
                // identifier columns are left-aligned with no formatter and are wider than in the
                // other layouts (100, 120, 110 and 130). The four figures are right-aligned at
                // width 79 or 80, formatted as "qty", "amount", "amount" and "percent".
                temp_no= -1,
                field ="branch_no",
                title = "分店编码",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=0,
                formatter="",
                sum="0",
                width=100
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="branch_name",
                title = "分店名称",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=1,
                formatter="",
                sum="0",
                width=120
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="sale_id",
                title = "营业员编码",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=2,
                formatter="",
                sum="0",
                width=110
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="sale_name",
                title = "营业员名称",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=3,
                formatter="",
                sum="0",
                width=130
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="sale_qty",
                title = "销售数量",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=4,
                formatter="qty",
                sum="0",
                width=79
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="sale_amt",
                title = "销售金额",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=5,
                formatter="amount",
                sum="0",
                width=80
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="sale_profit",
                title = "毛利",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=6,
                formatter="amount",
                sum="0",
                width=80
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="avg_pre",
                title = "毛利率",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=7,
                formatter="percent",
                sum="0",
                width=80
                }
            };
            // The list is returned as built, already in orderIndex order.
            return list;
        }

        #endregion
    }
}
