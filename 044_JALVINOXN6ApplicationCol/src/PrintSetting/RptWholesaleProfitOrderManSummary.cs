/*
 * Supplies the print grid columns for a wholesale profit summary grouped by salesperson. Get
 * builds eight PrintGridColumnDTO entries and returns them: salesperson code and name, then
 * right-aligned quantity, sales, cost, profit, profit-rate and pre-tax cost columns. Each call is
 * independent.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class RptWholesaleProfitOrderManSummary : IPrintSettings
    {
        /// <summary>
        /// A new list is created per call; callers may change it freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {

            // orderIndex runs 0, 1, then 9 to 14 in list order, and this method returns entries
            // exactly as listed without renumbering. profit_per uses the profitRate formatter key,
            // and the other figure columns use qty or amount.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="order_man",title="业务员编码",hidden=false, width=90, orderIndex=0,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="业务员姓名",hidden=false, width=120, orderIndex=1,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="real_qty",title="销售数量",hidden=false, width=80, orderIndex=9,  align="right", halign="center", formatter="qty", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="sub_amt",title="销售金额",hidden=false, width=80, orderIndex=10,  align="right", halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="avg_cost_amt",title="成本金额",hidden=false, width=80, orderIndex=11,  align="right", halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="profit_amt",title="毛利",hidden=false, width=80, orderIndex=12,  align="right", halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="profit_per",title="毛利率",hidden=false, width=80, orderIndex=13,  align="right", halign="center", formatter="profitRate", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="not_cost_amt",title="不含税成本金额",hidden=false, width=100, orderIndex=14,  align="right", halign="center", formatter="amount", sum="0" },
   
                               };
            return dtoList;
        }
    }
}
