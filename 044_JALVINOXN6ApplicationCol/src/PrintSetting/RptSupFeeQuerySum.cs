/*
 * Supplies the default print columns for supplier fee totals per branch and supplier. The columns
 * are branch and supplier codes and names plus a fee subtotal, rebuilt as a new list on every
 * call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupFeeQuerySum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex 0 to 4 follows list order. Only the subtotal is right-aligned, 90 wide
            // and formatted as amount. Every column sets temp_no -1 and sum "0".
            var res = new List<PrintGridColumnDTO>(){ 
  
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_no",title="分店编码" , hidden=false,width=80,orderIndex=0, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_name",title="分店名称" , hidden=false,width=80,orderIndex=1, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="supcust_no",title="供应商编码" , hidden=false,width=80,orderIndex=2, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sup_name",title="供应商名称" , hidden=false,width=80,orderIndex=3, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sheet_amt",title="费用小计" , hidden=false,width=90,orderIndex=4, align="right",halign="center",formatter="amount",sum="0"},
			 };
            return res;
        }
    }
}
