/*
 * Supplies the default column layout for a printed profit grid broken down by branch, sale way and
 * output tax rate. Get builds a new list on each call, holding the three grouping columns first.
 * These are followed by weighted gross profit, cost, sales amount, quantity and margin columns,
 * and then tax-exclusive cost and sales columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptProfitAnalysisTax : IPrintSettings
    {
        /// <summary>
        /// Each call creates new column objects, so a caller can change widths or visibility on the
        /// result without affecting what later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var res = new List<PrintGridColumnDTO>();
            // Text columns are left-aligned and numeric ones right-aligned, all with centred
            // headers. The two tax-exclusive columns are 110 wide; the rest are 90. Unlike the
            // other layouts here, temp_no and sum are not set, so they keep their
            // PrintGridColumnDTO defaults.
            res = new List<PrintGridColumnDTO>(){ 
	    new PrintGridColumnDTO(){field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
      new PrintGridColumnDTO(){field="branch_name",title="分店名称",width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
      new PrintGridColumnDTO(){field="sale_way",title="经营方式",width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
      new PrintGridColumnDTO(){field="sale_tax",title="销项税率",width=90,align="right",halign="center",formatter="",hidden=false,orderIndex=3},
      new PrintGridColumnDTO(){field="avg_profit_amt",title="毛利(加权)",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=4},
      new PrintGridColumnDTO(){field="cost_amt",title="成本金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=5},
      new PrintGridColumnDTO(){field="sale_amt",title="销售金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=6},
      new PrintGridColumnDTO(){field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=7},
      new PrintGridColumnDTO(){field="avg_profit_rate",title="毛利率",width=90,align="right",halign="center",formatter="percent",hidden=false,orderIndex=8},
      new PrintGridColumnDTO(){field="notax_cost_amt",title="不含税成本金额",width=110,align="right",halign="center",formatter="amount",hidden=false,orderIndex=9},
      new PrintGridColumnDTO(){field="notax_sale_amt",title="不含税销售金额",width=110,align="right",halign="center",formatter="amount",hidden=false,orderIndex=10},
			 };
            return res;
        }
    }
}
