/*
 * Supplies the default column layout for a member stored-value payment detail report. Get returns
 * 11 PrintGridColumnDTO entries, led by the two branch columns, with orderIndex 0 to 10 following
 * list order. cons_amt is the only money column, right-aligned with the amount formatter.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no state; the whole layout lives in Get.
    /// </summary>
    public class RptSavePayDetailHis : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list each time, so changes a caller makes stay local to that list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The operator column binds the field oper_id, where the recharge layouts bind
            // oper_name under the same title. oper_date is centered with the datetime formatter at
            // width 130. The member ID and card level columns sit near the end here rather than
            // beside the card number.
            var lst = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field="branch_no", title="分店编码", hidden=false,width=100, orderIndex=0,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_name", title="分店名称", hidden=false,width=100, orderIndex=1,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="card_no", title="会员卡号", hidden=false,width=100, orderIndex=2,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_name", title="姓名", hidden=false,width=100, orderIndex=3,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="flow_no", title="单号", hidden=false,width=150, orderIndex=4, align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="cons_amt", title="付款金额", hidden=false,width=90, orderIndex=5, align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_id", title="操作员", hidden=false,width=90, orderIndex=6, align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_date", title="消费时间", hidden=false,width=130, orderIndex=7, align="center", halign="center", formatter="datetime",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="type_name", title="卡等级", hidden=false,width=90, orderIndex=8, align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="card_id", title="会员ID", hidden=false,width=90, orderIndex=9, align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="memo", title="备注", hidden=false,width=100, orderIndex=10,  align="left", halign="center", formatter="",sum="0"},
            };
            return lst;
        }
    }
}
