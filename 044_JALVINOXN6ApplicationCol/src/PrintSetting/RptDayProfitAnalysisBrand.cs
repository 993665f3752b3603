/*
 * Supplies the default printed column layout for the daily profit analysis grouped by brand. Get
 * returns a new list of fourteen visible columns. Branch, date, branch region, brand and operating
 * mode come first, left-aligned. Sales quantity, sales amount, sales cost, gross profit, margin
 * and a sales deduction/supplement amount follow, right-aligned. The layout mirrors the
 * category-grouped one apart from the grouping columns and the sales field names.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptDayProfitAnalysisBrand : IPrintSettings
    {
       /// <summary>
       /// A new list per call keeps edits made by one caller out of every later result.
       /// </summary>
       public List<PrintGridColumnDTO> Get()
        {
            // oper_date is the only left-aligned column with a formatter, "date". sale_qty uses
            // qty, avg_percent uses percent, and the other money columns use amount. Every measure
            // column is 80 wide, and every entry uses temp_no -1 and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO { temp_no = -1,field = "branch_no",title="分店编码",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_name",title="分店",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "oper_date",title="日期",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_clsno",title="区域编码",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_clsname",title="区域",hidden=false,width=120,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_brand",title="品牌编码",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_brandname",title="品牌",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_sup_flag",title="经营方式",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "sale_qty",title="销售数量",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "sale_amt",title="销售金额",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "avg_cost_amt",title="销售成本",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "avg_profit_amt",title="毛利",hidden=false,width=80,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "avg_percent",title="毛利率",hidden=false,width=80,orderIndex=12,align="right",halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "kb_sale_amt",title="销售扣补金额",hidden=false,width=80,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
            };

            // Returned unsorted; orderIndex already runs 0 to 13 in list order, so declaration
            // order and orderIndex agree.
            return list;
        }
    }
}
