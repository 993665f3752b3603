/*
 * Defines the print columns for a supplier sales summary broken down by day: Get returns ten
 * descriptors in display sequence, each with sum set to "0" and temp_no -1, and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Same column set as RptSupSaleSummarySum plus an oper_date column. The two classes are
    /// separate, so changing a shared column such as sale_amt means editing both.
    /// </summary>
    public class RptSupSaleSummaryDaySum : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list each time, so every caller gets its own copy that it can
        /// modify.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // oper_date sits at orderIndex 2, with the date formatter and right alignment. This
            // pushes sale_wayname through avg_rate up by one compared with the summary-only
            // layout; for example, avg_rate is 9 here and 8 there. Widths total 770.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO() {temp_no = -1,width=60,orderIndex=0,field = "supcust_no",title = "供应商",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=120,orderIndex=1,field = "sup_name",title = "供应商名称",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=70,orderIndex=2,field = "oper_date",title = "日期",align="right",halign="center",formatter="date",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=60,orderIndex=3,field = "sale_wayname",title = "经营方式",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=4,field = "sale_qty",title = "销售数量",align="right",halign="center",formatter="qty",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=5,field = "sale_amt",title = "销售金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=6,field = "avg_cost_amt",title = "销售成本",align="right",halign="center",formatter="amount",hidden=false,sum="0"},

                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=7,field = "kb_sale_amt",title = "销售扣补金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=8,field = "avg_profitamt",title = "毛利",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=60,orderIndex=9,field = "avg_rate",title = "毛利率",align="right",halign="center",formatter="percent",hidden=false,sum="0"},



                };
            return columns;
        }
    }
}
