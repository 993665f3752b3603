/*
 * Lists the eighteen default columns of a member information list, covering card identity and
 * level, status, points earned, used and remaining, stored-value balance, contact and validity
 * dates, and who issued, referred and sold the card. Get returns them in a fixed order and holds
 * no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///会员信息表头
    /// </summary>
    public class VipInfoListGrid : IPrintSettings
    {
        /// <summary>
        /// 表头数据
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // These entries set only temp_no, field, title, width, align and formatter. hidden,
            // orderIndex, halign and sum are never assigned, so they take the defaults of
            // PrintGridColumnDTO, and list position is the only ordering this code gives. The
            // three points columns and the balance column are right-aligned with the amount
            // formatter. birthday and the two validity dates are centred with the date formatter.
            List<PrintGridColumnDTO> printList = new List<PrintGridColumnDTO>()
            {
                 new PrintGridColumnDTO{temp_no = -1, field = "card_id", title = "会员ID", width = 90, align = "left", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "card_no", title = "会员卡号", width = 100, align = "left", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "type_name", title = "会员等级", width = 90, align = "left", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "vip_name", title = "姓名", width = 80, align = "left", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "CARDSTATUS", title = "状态", width = 70, align = "center", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "acc_num", title = "累计积分", width = 80, align = "right", formatter = "amount" },
                 new PrintGridColumnDTO{temp_no = -1, field = "dec_num", title = "已用积分", width = 80, align = "right", formatter = "amount" },
                 new PrintGridColumnDTO{temp_no = -1, field = "now_acc_num", title = "剩余积分", width = 80, align = "right", formatter = "amount" },
                 new PrintGridColumnDTO{temp_no = -1, field = "residual_amt1", title = "储值余额", width = 80, align = "right", formatter = "amount" },
                 new PrintGridColumnDTO{temp_no = -1, field = "mobile", title = "手机", width = 110, align = "left", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "birthday", title = "生日", width = 110, align = "center", formatter = "date" },
                 new PrintGridColumnDTO{temp_no = -1, field = "vip_start_date", title = "会员有效起始日期", width = 130, align = "center", formatter = "date" },
                 new PrintGridColumnDTO{temp_no = -1, field = "vip_end_date", title = "会员有效结束日期", width = 130, align = "center", formatter = "date" },
                 new PrintGridColumnDTO{temp_no = -1, field = "oper_name", title = "发卡人", width = 100, align = "left", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "branch_name", title = "发卡门店", width = 100, align = "left", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "referrer_name", title = "推荐人", width = 100, align = "left", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "sale_name", title = "营销员", width = 100, align = "left", formatter = "" },
                 new PrintGridColumnDTO{temp_no = -1, field = "memo", title = "备注", width = 100, align = "left", formatter = "" },
            };
            // A fresh list is built on each call, so callers may alter it without affecting later
            // calls.
            return printList;
        }
    }
}
