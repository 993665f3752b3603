/*
 * Gives the six-column layout for a salesperson consumption summary, one row per salesperson and
 * plan, with consumption count and received amount. Get returns it as a new PrintGridColumnDTO
 * list through IPrintSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting{
public class RptJCQuerySaleManConsumSum:IPrintSettings{
        public List<PrintGridColumnDTO> Get(){
            // orderIndex runs 0 to 5 with no gaps. The name column binds sale_name rather than the
            // sale_man_name used by the detail layouts. tot_num here is right-aligned with no
            // formatter, whereas the recharge summaries show tot_num left-aligned with
            // "orderCount1".
            var lst = new List<PrintGridColumnDTO>(){
                    new PrintGridColumnDTO(){ temp_no=-1,@field="sale_man",title="营业员编码",hidden= false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO() { temp_no=-1,@field="sale_name",title="营业员名称",hidden= false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
	    		    new PrintGridColumnDTO(){ temp_no=-1,@field="server_id",title="方案类型",hidden= false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="server_name",title="方案名称",hidden= false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="tot_num",title="消费次数",hidden= false,width=80,orderIndex=4,align="right",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="real_money",title="实收金额",hidden= false,width=120,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
	    };
             return lst;
        }
    }
}
