/*
 * Supplies the print-grid column layout for a per-member RFM report. It lists identity and contact
 * columns first, then the R, F and M flag columns, then the member type. Get returns a newly built
 * list of eight columns on each call and keeps no state between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation whose only member is Get.
    /// </summary>
    public class RptVipRFMAnalysisVip:IPrintSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 7 in list order, so a new column has to be placed and numbered
        /// together, with later indexes shifted.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Five columns carry a named formatter key instead of an empty string: "gender" on
            // vip_sex, "rFlag", "fFlag" and "mFlag" on the three flag columns, and "vipType" on
            // vip_type. These keys are plain strings that this class neither checks nor
            // interprets. The other three columns, card_id, vip_name and mobile, use an empty
            // formatter.
            var ps = new List<PrintGridColumnDTO>() {
                    new PrintGridColumnDTO(){
                        // card_id, vip_name and mobile are left aligned and 100 wide. vip_sex and
                        // vip_type are left aligned and 90 wide. The three flag columns are
                        // centered and 90 wide. temp_no -1, hidden false, halign "center" and sum
                        // "0" are the same on every entry.
                        temp_no=-1,
                        field="card_id",
                        title="会员ID",
                        hidden=false,
                        width=100,
                        orderIndex=0,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_name",
                        title="会员姓名",
                        hidden=false,
                        width=100,
                        orderIndex=1,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="mobile",
                        title="手机号码",
                        hidden=false,
                        width=100,
                        orderIndex=2,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_sex",
                        title="性别",
                        hidden=false,
                        width=90,
                        orderIndex=3,
                        align="left",
                        halign="center",
                        formatter="gender",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="r_flag",
                        title="R:购买周期",
                        hidden=false,
                        width=90,
                        orderIndex=4,
                        align="center",
                        halign="center",
                        formatter="rFlag",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="f_flag",
                        title="F:购买次数",
                        hidden=false,
                        width=90,
                        orderIndex=5,
                        align="center",
                        halign="center",
                        formatter="fFlag",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="m_flag",
                        title="M:购买金额",
                        hidden=false,
                        width=90,
                        orderIndex=6,
                        align="center",
                        halign="center",
                        formatter="mFlag",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_type",
                        title="会员类型",
                        hidden=false,
                        width=90,
                        orderIndex=7,
                        align="left",
                        halign="center",
                        formatter="vipType",
                        sum="0"
                    }
                };

            // Returned unsorted, in declaration order.
            return ps;
        }
    }
}
