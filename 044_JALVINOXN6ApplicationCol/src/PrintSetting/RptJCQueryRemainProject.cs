/*
 * Supplies the column layout for a grid of remaining plan counts per sheet. Its columns cover
 * customer, plan type and name, received amount, item and remaining counts, store, time, validity,
 * phone, salesperson, operator, memo and an average price. Get returns them as a new
 * PrintGridColumnDTO list through IPrintSettings. Every entry uses temp_no -1, hidden false,
 * halign "center" and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting{
public class RptJCQueryRemainProject:IPrintSettings{
        /// <summary>
        /// Returns a freshly allocated list on each call, so callers may mutate it freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get(){
            // Unlike the other layouts shown alongside, these 19 entries carry orderIndex 0 to 18
            // with no gaps or repeats, matching list position. The store and time columns bind
            // branch_no, branch_name and oper_date rather than recharge_* fields, although their
            // titles match the recharge store and time titles of the detail layouts. consum_count
            // and remain_count use "orderCount" and stay left-aligned. real_money ("amount") and
            // oneprice ("price") are right-aligned, and sheet_no is wider here at 150.
            var lst = new List<PrintGridColumnDTO>(){
                    new PrintGridColumnDTO(){ temp_no=-1,@field="sheet_no",title="单号",hidden= false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO() { temp_no=-1,@field="cust_no",title="客户号",hidden= false,width=110,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
	    		    new PrintGridColumnDTO(){ temp_no=-1,@field="cust_name",title="客户名称",hidden= false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="server_id",title="方案类型",hidden= false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="server_name",title="方案名称",hidden= false,width=120,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="real_money",title="实收金额",hidden= false,width=120,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="consum_count",title="项目次数",hidden= false,width=80,orderIndex=6,align="left",halign="center",formatter="orderCount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="remain_count",title="剩余次数",hidden= false,width=110,orderIndex=7,align="left",halign="center",formatter="orderCount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="branch_no",title="充值门店编码",hidden= false,width=120,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="branch_name",title="充值门店名称",hidden= false,width=120,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="oper_date",title="充值时间",hidden= false,width=130,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO() { temp_no=-1,@field="valid_date",title="有效日期",hidden= false,width=120,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO() { temp_no=-1,@field="tel_no",title="手机号码",hidden= false,width=100,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="sale_man",title="营业员编码",hidden= false,width=110,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="sale_man_name",title="营业员名称",hidden= false,width=120,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="oper_id",title="操作员编码",hidden= false,width=120,orderIndex=15,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="oper_name",title="操作员名称",hidden= false,width=120,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="memo",title="备注",hidden= false,width=120,orderIndex=17,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="oneprice",title="均价",hidden= false,width=120,orderIndex=18,align="right",halign="center",formatter="price",sum="0"}
	    };
             return lst;
        }
    }
}
