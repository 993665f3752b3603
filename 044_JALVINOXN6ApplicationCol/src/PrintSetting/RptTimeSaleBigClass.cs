/*
 * Returns the default print columns for sales by time slot within each item category. The columns
 * are category code and name, the hour slot, ticket count and its share, ticket amount and its
 * share, and the average ticket value. Each call builds a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptTimeSaleBigClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Counts use qty, shares use percent, the ticket total uses amount and the average
            // uses price. orderIndex takes the values 0 to 3, 5 to 7 and 9, which keeps list
            // order, so the average price column sorts last. The layout matches RptTimeSaleClass
            // except that it has no quantity column.
            var res = new List<PrintGridColumnDTO>(){ 
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_clsno",title="类别编码" , hidden=false,width=100,orderIndex=0, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_clsname",title="类别名称" , hidden=false,width=100,orderIndex=1, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="ahour",title="时段" , hidden=false,width=100,orderIndex=2, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="count",title="客单数" , hidden=false,width=80,orderIndex=3, align="right",halign="center",formatter="qty",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="kl_rate",title="客单占比" , hidden=false,width=90,orderIndex=5, align="right",halign="center",formatter="percent",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sale_amt",title="客单金额" , hidden=false,width=90,orderIndex=6, align="right",halign="center",formatter="amount",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="saleamt_rate",title="金额占比" , hidden=false,width=90,orderIndex=7, align="right",halign="center",formatter="percent",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="kd_amt",title="平均客单价" , hidden=false,width=90,orderIndex=9, align="right",halign="center",formatter="price",sum="0"},
			 };
            return res;
        }
    }
}
