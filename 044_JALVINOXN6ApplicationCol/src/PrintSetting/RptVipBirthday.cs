/*
 * Supplies the print-grid columns for the member birthday records report. The columns cover
 * birthday type, card identity and level, issuing branch, personal and contact details, a memo and
 * three points figures. Get returns a new seventeen-element list on every call and keeps no state
 * between calls, so callers may edit the result freely.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员生日记录统计
    /// </summary>
    public class RptVipBirthday : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 through 16 in the same order as the list, so sorting by it changes
        /// nothing.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All columns are visible and set temp_no -1 and sum "0". Text columns are
            // left-aligned with an empty formatter, while birthday is centered with formatter
            // "date". Widths vary between 90 and 110.
            var retList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1, field="bth_flagname", title="生日类型",hidden=false, width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="card_id", title="会员ID",hidden=false, width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="card_no", title="会员卡号",hidden=false, width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="card_type", title="卡等级",hidden=false, width=110,orderIndex=3,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="branch_name", title="发卡分店",hidden=false, width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="vip_name", title="姓名",hidden=false, width=110,orderIndex=5,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="birthday", title="会员生日",hidden=false, width=90,orderIndex=6,align="center",halign="center",formatter="date",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="vip_sex", title="会员性别",hidden=false, width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="vip_add", title="地址",hidden=false, width=100,orderIndex=8,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="vip_zip", title="邮编",hidden=false, width=110,orderIndex=9,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="vip_tel", title="电话",hidden=false, width=110,orderIndex=10,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="vip_email", title="电子邮箱",hidden=false, width=110,orderIndex=11,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="mobile", title="手机",hidden=false, width=110,orderIndex=12,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="memo", title="备注",hidden=false, width=110,orderIndex=13,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="acc_num", title="累计积分",hidden=false, width=90,orderIndex=14,align="right",halign="center",formatter="qty",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="dec_num", title="已用积分",hidden=false, width=90,orderIndex=15,align="right",halign="center",formatter="qty",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="now_acc_num", title="剩余积分",hidden=false, width=90,orderIndex=16,align="right",halign="center",formatter="qty",sum="0",},
                

            };
            // The last three columns hold accumulated, used and remaining points; they are
            // right-aligned with formatter "qty" at width 90. The trailing comma after now_acc_num
            // is allowed by C# collection initializers.
            return retList;
        }
    }
}
