/*
 * Gives the default print columns for a per-branch sales grid: branch code and name, then sales
 * amount, freight and total. Each call returns a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleAnalysisBranchWeixin : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column carries temp_no -1 and sum "0". The three money columns are
            // right-aligned and use the amount formatter. orderIndex runs 0 to 4 in list order.
            var res = new List<PrintGridColumnDTO>(){ 
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_no",title="分店编码吗" , hidden=false,width=80,orderIndex=0, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_name",title="分店名称" , hidden=false,width=120,orderIndex=1, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sale_amt",title="销售金额" , hidden=false,width=100,orderIndex=2, align="right",halign="center",formatter="amount",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="o2o_amt",title="运费" , hidden=false,width=100,orderIndex=3, align="right",halign="center",formatter="amount",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sum_amt",title="总金额" , hidden=false,width=100,orderIndex=4, align="right",halign="center",formatter="amount",sum="0"},
			 };
            return res;
        }
    }
}
