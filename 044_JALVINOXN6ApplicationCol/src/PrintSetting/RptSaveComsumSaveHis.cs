/*
 * Supplies a second recharge report column layout, a reduced variant of RptSaveComsumSave. Get
 * builds 13 PrintGridColumnDTO entries whose orderIndex values 0 to 12 match their position in the
 * list. Compared with that layout it has no card level, gift amount, payment method or recharge
 * clerk columns.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation; any instance yields the same columns.
    /// </summary>
    public class RptSaveComsumSaveHis : IPrintSettings
    {
        /// <summary>
        /// Allocates a fresh list per call, so callers may change the returned entries without
        /// affecting other calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Amount columns are right-aligned with the amount formatter. oper_date here is
            // centered with the date formatter at width 100, whereas RptSaveComsumSave leaves its
            // formatter empty at width 150. Every entry is visible with sum "0" and halign center.
            var lst = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field="flow_no", title="单号", hidden=false,width=150, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="card_id", title="会员ID", hidden=false,width=90, orderIndex=1,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="card_no", title="会员卡号", hidden=false,width=100, orderIndex=2, align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_name", title="姓名", hidden=false,width=100, orderIndex=3,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_no", title="分店编码", hidden=false,width=100, orderIndex=4,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_name", title="分店名称", hidden=false,width=100, orderIndex=5,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="consum_amt", title="充值金额", hidden=false,width=90, orderIndex=6, align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="real_amt", title="实收金额", hidden=false,width=90, orderIndex=7,  align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="remain_amt", title="剩余金额", hidden=false,width=90, orderIndex=8, align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_des", title="业务说明", hidden=false,width=90, orderIndex=9,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_name", title="操作员", hidden=false,width=90, orderIndex=10,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_date", title="操作日期", hidden=false,width=100, orderIndex=11,  align="center", halign="center", formatter="date",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="memo", title="备注", hidden=false,width=100, orderIndex=12,  align="left", halign="center", formatter="",sum="0"},
            };
            // Returned in declaration order, which matches orderIndex order.
            return lst;
        }
    }
}
