/*
 * Returns the seven-column layout for a salesperson recharge summary: salesperson code and name,
 * plan type and name, recharge count, recharge amount and received amount. Get builds it fresh on
 * each call as a PrintGridColumnDTO list via IPrintSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting{
public class RptJCQuerySaleManRechargeSum:IPrintSettings{
        public List<PrintGridColumnDTO> Get(){
            // Two salesperson columns come first, followed by the same five columns as the
            // plan-level recharge summary, with orderIndex 0 to 6 and no gaps. Every entry keeps
            // temp_no -1, hidden false, halign "center" and sum "0". Only tot_money and real_money
            // are right-aligned, both with "amount".
            var lst = new List<PrintGridColumnDTO>(){
                    new PrintGridColumnDTO(){ temp_no=-1,@field="sale_man",title="营业员编码",hidden= false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO() { temp_no=-1,@field="sale_name",title="营业员名称",hidden= false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
	    		    new PrintGridColumnDTO(){ temp_no=-1,@field="server_id",title="方案类型",hidden= false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="server_name",title="方案名称",hidden= false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="tot_num",title="充值次数",hidden= false,width=80,orderIndex=4,align="left",halign="center",formatter="orderCount1",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="tot_money",title="充值金额",hidden= false,width=110,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="real_money",title="实收金额",hidden= false,width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
	    };
             return lst;
        }
    }
}
