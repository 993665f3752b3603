/*
 * Supplies the default printed column layout for the daily profit analysis grouped by item
 * category. Get returns a new list of fourteen visible columns. After branch, date and branch
 * region come the category code, category name and operating mode, all left-aligned. Then come
 * sales quantity and amount, sales cost, gross profit, margin and a sales deduction/supplement
 * amount, right-aligned.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptDayProfitAnalysisClass : IPrintSettings
    {
        /// <summary>
        /// Takes no input and builds a fresh list each time, so a caller's changes never reach
        /// another call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Sales quantity and amount are read from so_qty and so_amt here, whereas the brand
            // layout uses sale_qty and sale_amt. The cost, profit, margin and kb_sale_amt fields
            // are shared between the two. Widths, alignment, orderIndex and formatters match the
            // brand layout column for column, with the category columns in place of the brand
            // ones.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO { temp_no = -1,field = "branch_no",title="分店编码",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_name",title="分店",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "oper_date",title="日期",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_clsno",title="区域编码",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_clsname",title="区域",hidden=false,width=120,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_clsno",title="类别编码",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_clsname",title="类别",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_sup_flag",title="经营方式",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "so_qty",title="销售数量",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "so_amt",title="销售金额",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "avg_cost_amt",title="销售成本",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "avg_profit_amt",title="毛利",hidden=false,width=80,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "avg_percent",title="毛利率",hidden=false,width=80,orderIndex=12,align="right",halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "kb_sale_amt",title="销售扣补金额",hidden=false,width=80,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
            };

            // The list goes back in declaration order, which matches orderIndex 0 through 13.
            return list;
        }
    }
}
