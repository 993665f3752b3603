/*
 * Supplies the fixed default column layout for a member stored-value recharge report grid. One Get
 * call builds and returns 17 PrintGridColumnDTO entries, one per printed column. Nothing is read
 * from storage or shared between calls. Each entry names a data field, a header title, a width, a
 * position value, alignment and a formatter key.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings so it can be supplied wherever that interface is asked for a
    /// column list; it has no fields, so any instance returns the same columns.
    /// </summary>
    public class RptSaveComsumSave : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller that edits, reorders or hides columns in
        /// the result does not change what later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is visible and has halign center, sum "0" and the same temp_no. The
            // money columns (consum_amt, real_amt, send_amt, remain_amt) are right-aligned with
            // the amount formatter, and the text columns are left-aligned. orderIndex runs from 0
            // to 18 but skips 4 and 17, so a column's orderIndex is not its position in this list.
            // oper_date is centered with an empty formatter at width 150.
            var lst = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field="flow_no", title="单号", hidden=false,width=150, orderIndex=0,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="card_id", title="会员ID", hidden=false,width=90, orderIndex=1,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="card_no", title="会员卡号", hidden=false,width=100, orderIndex=2,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_name", title="姓名", hidden=false,width=100, orderIndex=3,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="type_name", title="卡类等级", hidden=false,width=100, orderIndex=5,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_no", title="分店编码", hidden=false,width=100, orderIndex=6,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_name", title="分店名称", hidden=false,width=100, orderIndex=7,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="consum_amt", title="充值金额", hidden=false,width=90, orderIndex=8, align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="real_amt", title="实收金额", hidden=false,width=90, orderIndex=9,  align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="send_amt", title="赠送金额", hidden=false,width=90, orderIndex=10, align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="remain_amt", title="剩余金额", hidden=false,width=90, orderIndex=11, align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_des", title="业务说明", hidden=false,width=90, orderIndex=12,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_name", title="操作员", hidden=false,width=90, orderIndex=13,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_date", title="操作时间", hidden=false,width=150, orderIndex=14,  align="center", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="pay_name", title="付款方式", hidden=false,width=100, orderIndex=15,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="memo", title="备注", hidden=false,width=180, orderIndex=16,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="recharge_sale_name", title="充值营业员", hidden=false,width=100, orderIndex=18,  align="left", halign="center", formatter="",sum="0"},
            };
            // The 17 entries come back in declaration order, which is also ascending orderIndex
            // order.
            return lst;
        }
    }
}
