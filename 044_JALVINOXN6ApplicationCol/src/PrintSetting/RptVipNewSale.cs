/*
 * Describes the print grid for the new-member consumption statistics report. Get returns sixteen
 * column definitions: card grade, member identity, consumption amount and count, join date,
 * mobile, card issuer, salesperson, expected due date, baby birthday, issuing store, and
 * first-consumption date and amount. Each entry gives the result field, header, width, position,
 * alignment and formatter for that column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 普通会员(新会员)消费统计分析
    /// </summary>
	public class RptVipNewSale : IPrintSettings
    {
        /// <summary>
        /// 加载列
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex does not match list position throughout. It runs 0 to 10 for the first
            // eleven entries and then 13 to 17, leaving 11 and 12 unused, so the twelfth entry,
            // pre_birthdate, carries 13. The values still increase, so sorting by orderIndex gives
            // the same order as the list. Money uses amount, the count uses qty, and all four date
            // fields use date. Unlike the recharge layout, branch_no is created visible here.
            List<PrintGridColumnDTO> colums = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="type_name",title="卡类等级",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="vip_name",title="姓名",hidden=false,width=110,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_money",title="消费金额",hidden=false,width=110,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="consum_count",title="消费次数",hidden=false,width=90,orderIndex=5,align="center",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="入会日期",hidden=false,width=90,orderIndex=6,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="mobile",title="手机",hidden=false,width=110,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="发卡人",hidden=false,width=110,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_id",title="营业员编号",hidden=false,width=110,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sale_name",title="营业员名称",hidden=false,width=110,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="pre_birthdate",title="预产期",hidden=false,width=110,orderIndex=13,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="baby_birthday",title="宝宝生日",hidden=false,width=110,orderIndex=14,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="发卡门店",hidden=false,width=110,orderIndex=15,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="first_sale_date",title="首次消费日",hidden=false,width=110,orderIndex=16,align="left",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="first_sale_money",title="首次消费金额",hidden=false,width=110,orderIndex=17,align="left",halign="center",formatter="amount",sum="0"},
            };
            // Built fresh on every call, so each caller gets its own column objects to adjust.
            return colums;
        }
    }
}
