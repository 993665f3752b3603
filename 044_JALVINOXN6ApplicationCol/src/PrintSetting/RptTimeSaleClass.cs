/*
 * Returns the default print columns for sales by time slot within each item category. The layout
 * is the same as RptTimeSaleBigClass but with an added sold-quantity column between ticket share
 * and ticket amount. Get builds a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptTimeSaleClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 3 and then 5 to 9, in list order. count and sale_qty use qty,
            // the two shares use percent, sale_amt uses amount and kd_amt uses price. All columns
            // are visible and carry temp_no -1 and sum "0"; numeric columns are right-aligned and
            // text ones left-aligned.
            var res = new List<PrintGridColumnDTO>(){ 
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_clsno",title="类别编码" , hidden=false,width=100,orderIndex=0, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_clsname",title="类别名称" , hidden=false,width=100,orderIndex=1, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="ahour",title="时段" , hidden=false,width=100,orderIndex=2, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="count",title="客单数" , hidden=false,width=80,orderIndex=3, align="right",halign="center",formatter="qty",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="kl_rate",title="客单占比" , hidden=false,width=90,orderIndex=5, align="right",halign="center",formatter="percent",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sale_qty",title="数量" , hidden=false,width=80,orderIndex=6, align="right",halign="center",formatter="qty",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sale_amt",title="客单金额" , hidden=false,width=90,orderIndex=7, align="right",halign="center",formatter="amount",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="saleamt_rate",title="金额占比" , hidden=false,width=90,orderIndex=8, align="right",halign="center",formatter="percent",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="kd_amt",title="平均客单价" , hidden=false,width=90,orderIndex=9, align="right",halign="center",formatter="price",sum="0"},
			 };
            return res;
        }
    }
}
