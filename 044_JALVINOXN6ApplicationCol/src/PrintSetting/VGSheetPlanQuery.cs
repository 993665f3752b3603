/*
 * Describes the print grid for the plan recipient list query. Each row pairs a plan with a member.
 * The plan side shows its validity dates, single stored-value spend range and cumulative purchase
 * count. The member side shows current cumulative purchase count, whether the gift has been sent,
 * mobile number and card grade.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 方案接收名单查询
    /// </summary>
	public class VGSheetPlanQuery : IPrintSettings
    {
        /// <summary>
        /// 加载列
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Thirteen columns with orderIndex 0 to 12 in list order. Only the two validity dates
            // have a formatter, date. pay_nums and consume_count are right-aligned like numbers
            // but have an empty formatter, and pay_area and is_send are centred with no formatter
            // either.
            List<PrintGridColumnDTO> colums = new List<PrintGridColumnDTO>()
            {
       		new PrintGridColumnDTO(){temp_no=-1,field="plan_no",title="方案编号",hidden=false,width=130,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="plan_name",title="方案名称",hidden=false,width=140,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="begin_date",title="有效开始日期",hidden=false,width=90,orderIndex=2,align="center",halign="center",formatter="date",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="end_date",title="有效结束日期",hidden=false,width=90,orderIndex=3,align="center",halign="center",formatter="date",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="pay_area",title="单笔储值消费区间",hidden=false,width=140,orderIndex=4,align="center",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="pay_nums",title="方案累积消费次数",hidden=false,width=120,orderIndex=5,align="right",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=90,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=90,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="vip_name",title="姓名",hidden=false,width=100,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="consume_count",title="当前累积消费次数",hidden=false,width=120,orderIndex=9,align="right",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="is_send",title="是否已赠送",hidden=false,width=90,orderIndex=10,align="center",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="mobile",title="手机",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="card_type",title="卡等级",hidden=false,width=100,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
            };
            // A new list is built on every call, so a caller can change it without affecting the
            // next report that asks for these columns.
            return colums;
        }
    }
}
