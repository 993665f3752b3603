/*
 * Returns the default print columns for a per-distributor summary: distributor code and name, the
 * count of subordinate distributors and subordinate member spending. The list is freshly built per
 * call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipFenxiaoSumQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The count uses qty and the spending uses amount; both are right-aligned and 120
            // wide. orderIndex 0 to 3 follows list order.
            var res = new List<PrintGridColumnDTO>(){ 
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="fenxiao_card_id",title="分销员编号" , hidden=false,width=100,orderIndex=0, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="fenxiao_card_name",title="分销员名称" , hidden=false,width=100,orderIndex=1, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="card_id_qty",title="下级分销员数量" , hidden=false,width=120,orderIndex=2, align="right",halign="center",formatter="qty",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="card_id_amount",title="下属会员消费金额" , hidden=false,width=120,orderIndex=3, align="right",halign="center",formatter="amount",sum="0"},
			 };
            return res;
        }
    }
}
