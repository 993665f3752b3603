/*
 * Defines the column layout for a recharge detail grid with one row per sheet. Its columns cover
 * customer, plan type and name, item and gifted counts, received amount, payment way, recharge
 * store and time, validity, phone, salesperson, operator and memo. Get returns them as a new
 * PrintGridColumnDTO list through IPrintSettings. Every entry shares temp_no -1, hidden false,
 * halign "center" and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting{
/// <summary>
/// The layout is fixed in code, and the class keeps no state between calls.
/// </summary>
public class RptJCQueryRechargeDetail:IPrintSettings{
        /// <summary>
        /// Builds a new list per call, so changes a caller makes to the returned DTOs stay local to
        /// that result.
        /// </summary>
        public List<PrintGridColumnDTO> Get(){
            // The 19 entries sit in display order. orderIndex skips 5 and gives 6 to both
            // consum_count and send_num, so a sort on orderIndex alone leaves those two tied.
            // consum_count and send_num use the "orderCount" formatter yet stay left-aligned.
            // real_money is the only right-aligned column and is formatted as "amount".
            var lst = new List<PrintGridColumnDTO>(){
	            new PrintGridColumnDTO(){ temp_no=-1,@field="sheet_no",title="单号",hidden= false,width=130,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="cust_no",title="客户号",hidden= false,width=110,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO() { temp_no=-1,@field="cust_name",title="客户名称",hidden= false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
	    		    new PrintGridColumnDTO(){ temp_no=-1,@field="server_id",title="方案类型",hidden= false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="server_name",title="方案名称",hidden= false,width=120,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="consum_count",title="项目次数",hidden= false,width=80,orderIndex=6,align="left",halign="center",formatter="orderCount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="send_num",title="赠送次数",hidden= false,width=80,orderIndex=6,align="left",halign="center",formatter="orderCount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="real_money",title="实收金额",hidden= false,width=80,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="pay_way",title="付款方式",hidden= false,width=80,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="recharge_branch_no",title="充值门店编码",hidden= false,width=120,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="recharge_branch_name",title="充值门店名称",hidden= false,width=120,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="recharge_date",title="充值时间",hidden= false,width=120,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO() { temp_no=-1,@field="valid_date",title="有效日期",hidden= false,width=120,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO() { temp_no=-1,@field="tel_no",title="手机号码",hidden= false,width=100,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="sale_man",title="营业员编码",hidden= false,width=110,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="sale_man_name",title="营业员名称",hidden= false,width=120,orderIndex=15,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="oper_id",title="操作员编码",hidden= false,width=120,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="oper_name",title="操作员名称",hidden= false,width=120,orderIndex=17,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="memo",title="备注",hidden= false,width=120,orderIndex=18,align="left",halign="center",formatter="",sum="0"}
	    };
             return lst;
        }
    }
}
