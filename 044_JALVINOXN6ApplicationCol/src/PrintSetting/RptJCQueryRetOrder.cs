/*
 * Defines the column layout for a return-order grid: sheet, customer, plan type and name, returned
 * count and amount, return store and time, phone, salesperson, operator and memo. Get hands these
 * back as a new PrintGridColumnDTO list via IPrintSettings. Every entry has temp_no -1, hidden
 * false, halign "center" and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting{
public class RptJCQueryRetOrder:IPrintSettings{
        /// <summary>
        /// Each call constructs a new list, so returned entries are never shared between calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get(){
            // The 16 entries are in display order, but orderIndex runs 0 to 8 with ret_branch_name
            // and ret_date both at 8, then jumps to 12 for tel_no. Values 9 to 11 are therefore
            // absent, and any sort by orderIndex meets a tie. ret_count uses "orderCount" and
            // stays left-aligned. ret_money is the only right-aligned column and is formatted as
            // "amount".
            var lst = new List<PrintGridColumnDTO>(){
                    new PrintGridColumnDTO(){ temp_no=-1,@field="sheet_no",title="单号",hidden= false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="cust_no",title="客户号",hidden= false,width=110,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO() { temp_no=-1,@field="cust_name",title="客户名称",hidden= false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
	    		    new PrintGridColumnDTO(){ temp_no=-1,@field="server_id",title="方案类型",hidden= false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="server_name",title="方案名称",hidden= false,width=120,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="ret_count",title="所退次数",hidden= false,width=80,orderIndex=5,align="left",halign="center",formatter="orderCount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="ret_money",title="退单金额",hidden= false,width=110,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="ret_branch_no",title="退单门店编码",hidden= false,width=120,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="ret_branch_name",title="退单门店名称",hidden= false,width=120,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="ret_date",title="退单时间",hidden= false,width=140,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO() { temp_no=-1,@field="tel_no",title="手机号码",hidden= false,width=100,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="sale_man",title="营业员编码",hidden= false,width=110,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="sale_man_name",title="营业员名称",hidden= false,width=120,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="oper_id",title="操作员编码",hidden= false,width=120,orderIndex=15,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="oper_name",title="操作员名称",hidden= false,width=120,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="memo",title="备注",hidden= false,width=120,orderIndex=17,align="left",halign="center",formatter="",sum="0"}
	    };
             return lst;
        }
    }
}
