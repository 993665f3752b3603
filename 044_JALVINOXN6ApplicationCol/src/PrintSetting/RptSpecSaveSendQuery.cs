/*
 * Describes sixteen printable columns covering card, holder, amount, date, branch and status
 * fields, and Get returns them as a newly built list each time it is called. No entry here assigns
 * temp_no or sum, so those properties keep whatever defaults PrintGridColumnDTO declares, which
 * sets this list apart from the other column sets alongside it.
 */
using System.Collections.Generic;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through the single Get method and holds no state, so repeated
    /// calls return equal but separate lists that a caller can change without affecting later
    /// calls.
    /// </summary>
    public class RptSpecSaveSendQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 through 15 in list order without gaps. The monetary fields
            // acc_num, dec_num, valid_amt and last_num are right-aligned and use the "amount"
            // formatter. The two date fields, last_date and ope_date, are centred, use "datetime"
            // and are 150 wide. Every other column is left-aligned with no formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {

                 new PrintGridColumnDTO() { field="card_type", title="卡类型", width=90, align="left", halign="center", formatter="", hidden=false, orderIndex=0 },
                 new PrintGridColumnDTO() { field="card_id", title="会员ID", width=90, align="left", halign="center", formatter="", hidden=false, orderIndex=1 },
                 new PrintGridColumnDTO() { field="card_no", title="会员卡号", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=2 },
                 new PrintGridColumnDTO() { field="vip_name", title="姓名", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=3 },
                 new PrintGridColumnDTO() { field="acc_num", title="充值金额", width=90, align="right", halign="center", formatter="amount", hidden=false, orderIndex=4,  },
                 new PrintGridColumnDTO() { field="dec_num", title="已使用金额", width=90, align="right", halign="center", formatter="amount", hidden=false, orderIndex=5,  },
                 new PrintGridColumnDTO() { field="valid_amt", title="剩余金额", width=90, align="right", halign="center", formatter="amount", hidden=false, orderIndex=6,  },
                 new PrintGridColumnDTO() { field="last_num", title="最近使用金额", width=90, align="right", halign="center", formatter="amount", hidden=false, orderIndex=7,  },
                 new PrintGridColumnDTO() { field="last_date", title="最近支付日期", width=150, align="center", halign="center", formatter="datetime", hidden=false, orderIndex=8 },
                 new PrintGridColumnDTO() { field="check_flag", title="专项类型", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=9 },
                 new PrintGridColumnDTO() { field="check_items", title="专项使用范围", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=10 },
                 new PrintGridColumnDTO() { field="ope_date", title="充值日期", width=150, align="center", halign="center", formatter="datetime", hidden=false, orderIndex=11 },
                 new PrintGridColumnDTO() { field="branch_no", title="充值分店编码", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=12 },
                 new PrintGridColumnDTO() { field="branch_name", title="充值分店名称", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=13 },
                 new PrintGridColumnDTO() { field="card_status", title="卡状态", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=14 },
                 new PrintGridColumnDTO() { field="vip_tel", title="电话", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=15 }
        };
           
            // All sixteen columns are visible (hidden=false), and their declared widths total
            // 1640.
            return list;
        }
    }
}
