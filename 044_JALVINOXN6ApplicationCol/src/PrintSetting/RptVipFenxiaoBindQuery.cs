/*
 * Provides the default print columns for a member binding query: branch code and name, card level,
 * member ID, member name, mobile, address and salesperson. The list is built fresh on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipFenxiaoBindQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is text: left-aligned, no formatter, visible, and ordered 0 to 7 as
            // listed. Widths run from 80 to 150, with member name at 150 and member ID at 130. sum
            // is not set, so it keeps the PrintGridColumnDTO default.
            var res = new List<PrintGridColumnDTO>(){ 
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_no",title="分店编码" , width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_name",title="分店名称" , width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="card_type_name",title="卡等级" , width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="card_id",title="会员ID" , width=130,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="vip_name",title="会员名称" , width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="mobile",title="手机号" , width=110,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="vip_add",title="会员地址" , width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=6},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sale_man",title="营销员" , width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=7},
			 };
            return res;
        }
    }
}
