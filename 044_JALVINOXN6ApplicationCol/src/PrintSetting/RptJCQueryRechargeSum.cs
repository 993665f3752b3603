/*
 * Lists the five columns of a recharge summary grouped by plan type and name: recharge count,
 * recharge amount and received amount. Get returns them as a new PrintGridColumnDTO list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting{
public class RptJCQueryRechargeSum:IPrintSettings{
        public List<PrintGridColumnDTO> Get(){
            // orderIndex goes 0,1,2,4,5, with 3 unused. tot_num uses "orderCount1", while both
            // money columns are right-aligned with "amount".
            var lst = new List<PrintGridColumnDTO>(){
                    new PrintGridColumnDTO(){ temp_no=-1,@field="server_id",title="方案类型",hidden= false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO() { temp_no=-1,@field="server_name",title="方案名称",hidden= false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
	    		    new PrintGridColumnDTO(){ temp_no=-1,@field="tot_num",title="充值次数",hidden= false,width=80,orderIndex=2,align="left",halign="center",formatter="orderCount1",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="tot_money",title="充值金额",hidden= false,width=110,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="real_money",title="实收金额",hidden= false,width=120,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
	    };
             return lst;
        }
    }
}
