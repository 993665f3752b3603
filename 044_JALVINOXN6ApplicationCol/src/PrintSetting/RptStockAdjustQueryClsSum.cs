/*
 * Returns the default print columns for a stock adjustment summary grouped by item category. The
 * columns are category code and name, then outbound, inbound and combined figures for both
 * quantity and amount. A new list is built per call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptStockAdjustQueryClsSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // List order is not display order: orderIndex places each quantity beside its amount.
            // Outbound quantity is 5 and outbound amount 6, inbound takes 7 and 8, and the
            // combined pair 9 and 10. The three amount columns omit hidden and sum, so those keep
            // PrintGridColumnDTO defaults, while the other columns set hidden false and sum "0".
            var res = new List<PrintGridColumnDTO>(){ 
  
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_clsno",title="类别" , hidden=false,width=80,orderIndex=0, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_clsname",title="类别名称" , hidden=false,width=103,orderIndex=1, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="Creal_qty",title="出库数量" , hidden=false,width=80,orderIndex=5, align="right",halign="center",formatter="qty",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="Rreal_qty",title="入库数量" , hidden=false,width=80,orderIndex=7, align="right",halign="center",formatter="qty",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="real_qty",title="汇总数量" , hidden=false,width=80,orderIndex=9, align="right",halign="center",formatter="qty",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="Csub_amt",title="出库金额" , width=86,align="right",halign="center",formatter="amount",orderIndex=6},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="Rsub_amt",title="入库金额" , width=79,align="right",halign="center",formatter="amount",orderIndex=8},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sub_amt",title="汇总金额" , width=79,align="right",halign="center",formatter="amount",orderIndex=10},
			 };
            return res;
        }
    }
}
