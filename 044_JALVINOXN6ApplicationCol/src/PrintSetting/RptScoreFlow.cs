/*
 * Supplies the default column layout for a member points flow report. Get returns 15
 * PrintGridColumnDTO entries whose orderIndex runs 0 to 14 in list order. The spend amount and
 * both points columns are right-aligned with the amount formatter. The remaining columns are
 * left-aligned text, apart from the centered date.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation with no fields or constructor logic.
    /// </summary>
    public class RptScoreFlow : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on each call; nothing is cached between calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // acc_num and remain_acc hold points yet carry the same amount formatter key as
            // sub_amt. The date column binds the field ope_date, not the oper_date used by the
            // other layouts in this folder, and uses the datetime formatter at width 150.
            // branch_no is narrower here than elsewhere, at width 70, and mobile comes last at
            // orderIndex 14.
            var lst = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field="card_no", title="会员卡号", hidden=false,width=100, orderIndex=0,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_name", title="会员名称", hidden=false,width=150, orderIndex=1,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="flow_no", title="流水单号", hidden=false,width=150, orderIndex=2, align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="sub_amt", title="消费金额", hidden=false,width=90, orderIndex=3, align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="acc_num", title="积分", hidden=false,width=90, orderIndex=4,  align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="remain_acc", title="剩余积分", hidden=false,width=90, orderIndex=5, align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_des", title="业务说明", hidden=false,width=90, orderIndex=6,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="type_name", title="卡等级", hidden=false,width=90, orderIndex=7,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="card_id", title="会员ID", hidden=false,width=90, orderIndex=8,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_name", title="操作员", hidden=false,width=90, orderIndex=9,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="ope_date", title="操作日期", hidden=false,width=150, orderIndex=10, align="center", halign="center", formatter="datetime",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_no", title="分店编码", hidden=false,width=70, orderIndex=11,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_name", title="分店名称", hidden=false,width=100, orderIndex=12,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="memo", title="备注", hidden=false,width=100, orderIndex=13,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="mobile", title="手机号码", hidden=false,width=100, orderIndex=14,  align="left", halign="center", formatter="",sum="0"},
            };
            return lst;
        }
    }
}
