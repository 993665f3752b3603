/*
 * Supplies the column layout for the stored-value card consumption report (储值卡消费统计报表) as an
 * IPrintSettings implementation. Get builds fourteen PrintGridColumnDTO entries with orderIndex 0
 * to 13 and returns them. The first nine describe the card, the member, the issuing branch and the
 * card issuer. The last five are right-aligned money columns for opening, top-up, spending,
 * balance and paid amounts. Each call is independent, with no shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 储值卡消费统计报表
    /// </summary>
    public class RptVipStoredValueConsumption : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list on each call, so edits a caller makes to one result never
        /// show up in the next.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {

            // Every entry has temp_no -1, hidden false, sum "0" and a centred header. Only the
            // money columns carry a formatter, amount. Note that field consum_amt is titled 充值金额
            // (top-up amount) while cons_amt is titled 消费金额 (spending amount), so match data by
            // field, not by how the name reads. The branch_no and oper_id columns here hold the
            // issuing branch and the issuer code.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="card_type",title="会员等级",hidden=false, width=80, orderIndex=0,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="card_id",title="会员ID",hidden=false, width=100, orderIndex=1,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="card_no",title="会员卡号",hidden=false, width=100, orderIndex=2,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="card_status",title="卡状态",hidden=false, width=80, orderIndex=3,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="发卡门店",hidden=false, width=80, orderIndex=4,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="发卡门店名称",hidden=false, width=100, orderIndex=5,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="vip_name",title="会员姓名",hidden=false, width=120, orderIndex=6,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="vip_tel",title="电话",hidden=false, width=120, orderIndex=7,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="oper_id",title="发卡人编码",hidden=false, width=100, orderIndex=8,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="opening_amt",title="期初金额",hidden=false, width=120, orderIndex=9,  align="right", halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="consum_amt",title="充值金额",hidden=false, width=120, orderIndex=10,  align="right", halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="cons_amt",title="消费金额",hidden=false, width=120, orderIndex=11,  align="right", halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="settle_amt",title="结存金额",hidden=false, width=120, orderIndex=12,  align="right", halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="real_amt",title="实付金额",hidden=false, width=120, orderIndex=13,  align="right", halign="center", formatter="amount", sum="0" },
                               };
            return dtoList;
        }
    }
}
