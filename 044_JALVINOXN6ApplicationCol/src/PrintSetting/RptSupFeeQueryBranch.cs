/*
 * Supplies the default print columns for supplier fees broken down by branch: branch code and
 * name, fee code and name, and the fee amount, built as a new list per call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupFeeQueryBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The four text columns are left-aligned, 80 wide and ordered 0 to 3. The amount
            // column is 90 wide, right-aligned, uses the amount formatter and sits at orderIndex
            // 6, so it sorts after them.
            var res = new List<PrintGridColumnDTO>(){ 
  
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_no",title="分店编码" , hidden=false,width=80,orderIndex=0, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_name",title="分店名称" , hidden=false,width=80,orderIndex=1, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="charge_no",title="费用编码" , hidden=false,width=80,orderIndex=2, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="pay_name",title="费用名称" , hidden=false,width=80,orderIndex=3, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sub_amt",title="金额" , hidden=false,width=90,orderIndex=6, align="right",halign="center",formatter="amount",sum="0"},
			 };
            return res;
        }
    }
}
