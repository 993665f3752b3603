/*
 * Gives the default print columns for a detail list of distributors and the members under them.
 * The columns are distributor code and name, member ID and name, invitation date, latest purchase
 * time and member spending, returned as a new list per call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipFenxiaoDetailQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The invitation column uses the date formatter and the latest purchase column uses
            // datetime; both are centred, and the latter is 150 wide. Spending is right-aligned
            // with amount. orderIndex 0 to 6 matches list order.
            var res = new List<PrintGridColumnDTO>(){ 
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="fenxiao_card_id",title="分销员编号" , hidden=false,width=100,orderIndex=0, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="fenxiao_card_name",title="分销员名称" , hidden=false,width=100,orderIndex=1, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="card_id",title="下属会员ID" , hidden=false,width=100,orderIndex=2, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="card_name",title="下属分员名称" , hidden=false,width=100,orderIndex=3, align="left",halign="center",formatter="",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="join_date",title="邀请时间" , hidden=false,width=100,orderIndex=4, align="center",halign="center",formatter="date",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="new_sale_date",title="最近消费时间" , hidden=false,width=150,orderIndex=5, align="center",halign="center",formatter="datetime",sum="0"},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="card_id_amount",title="下属会员消费金额" , hidden=false,width=120,orderIndex=6, align="right",halign="center",formatter="amount",sum="0"},
			 };
            return res;
        }
    }
}
