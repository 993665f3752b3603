/*
 * Describes the print grid for the new-member recharge statistics report. Get returns fourteen
 * column definitions: card grade, member ID, card number and name, recharge amount and count, join
 * date, mobile, card issuer, issuing store, salesperson, and first-recharge date and amount. Each
 * entry pairs a result field with its header, width, position, alignment and display formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 普通会员(新会员)充值统计分析
    /// </summary>
	public class RptVipNewRecharge : IPrintSettings
    {
        /// <summary>
        /// 加载列
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 13 in list order. Money fields use the amount formatter, the
            // count uses qty, and the join and first-recharge dates use date. branch_no, titled as
            // the issuing store, is the only entry created with hidden=true, so it is defined but
            // not shown by default. recharge_count and oper_date are centred, and the other text
            // and ID columns are left-aligned.
            List<PrintGridColumnDTO> colums = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="type_name",title="卡类等级",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="vip_name",title="姓名",hidden=false,width=110,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="recharge_money",title="充值金额",hidden=false,width=110,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="recharge_count",title="充值次数",hidden=false,width=90,orderIndex=5,align="center",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="入会日期",hidden=false,width=90,orderIndex=6,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="mobile",title="手机",hidden=false,width=110,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="发卡人",hidden=false,width=110,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="发卡门店",hidden=true,width=110,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_id",title="营业员编号",hidden=false,width=110,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_name",title="营业员名称",hidden=false,width=110,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="first_recharge_date",title="首次充值日",hidden=false,width=110,orderIndex=12,align="left",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="first_recharge_money",title="首次充值金额",hidden=false,width=110,orderIndex=13,align="left",halign="center",formatter="amount",sum="0"},
            };
            // A new list is returned on every call, so changes a caller makes do not carry over to
            // the next report that asks for these columns.
            return colums;
        }
    }
}
