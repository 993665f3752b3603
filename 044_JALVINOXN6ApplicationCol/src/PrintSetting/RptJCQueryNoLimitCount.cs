/*
 * Supplies the fixed column layout for a grid of per-sheet rows: approval state, customer, plan
 * code and name, card type, received amount, used count, recharge store, recharge time, validity,
 * phone, salesperson, operator and memo. Get builds these as PrintGridColumnDTO entries and
 * returns them through the IPrintSettings contract. Every entry sets temp_no to -1, hidden to
 * false, halign to "center" and sum to "0". Entries differ only in field, title, width,
 * orderIndex, align and formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting{
/// <summary>
/// Holds no fields, so every instance returns the same layout.
/// </summary>
public class RptJCQueryNoLimitCount:IPrintSettings{
        /// <summary>
        /// Allocates a new list on each call, so a caller can reorder or edit the returned entries
        /// without changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get(){
            // The 19 entries are listed in display order, but orderIndex runs
            // 0,0,1,…,6,6,7,8,10,…,17. sheet_no and approve_flag both carry 0, real_money and
            // used_count both carry 6, and 9 is unused, so a sort on orderIndex alone meets ties
            // rather than a strict 0-to-18 sequence. Only real_money and used_count are
            // right-aligned, and only real_money names a formatter ("amount").
            var lst = new List<PrintGridColumnDTO>(){
	            new PrintGridColumnDTO(){ temp_no=-1,@field="sheet_no",title="单号",hidden= false,width=130,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="approve_flag",title="状态",hidden= false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="cust_no",title="客户号",hidden= false,width=110,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO() { temp_no=-1,@field="cust_name",title="客户名称",hidden= false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
	    		    new PrintGridColumnDTO(){ temp_no=-1,@field="server_no",title="方案编码",hidden= false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="server_name",title="方案名称",hidden= false,width=120,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="server_id",title="卡类型",hidden= false,width=120,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="real_money",title="实收金额",hidden= false,width=80,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="used_count",title="已消费次数",hidden= false,width=100,orderIndex=6,align="right",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="recharge_branch_no",title="充值门店编码",hidden= false,width=120,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="recharge_branch_name",title="充值门店名称",hidden= false,width=120,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
				    new PrintGridColumnDTO(){ temp_no=-1,@field="recharge_date",title="充值时间",hidden= false,width=120,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO() { temp_no=-1,@field="valid_date",title="有效日期",hidden= false,width=120,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO() { temp_no=-1,@field="tel_no",title="手机号码",hidden= false,width=80,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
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
