/*
 * Describes the printable grid for a ranking of individual members by spending. Get returns six
 * descriptors with orderIndex 0 to 5: member ID, card number, name, spending amount, share, and
 * cumulative share. The list is built anew on every call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Reuses the vip_salemoney and vip_percent field names of the branch share layouts but titles
    /// them spending amount and share. It adds tot_vip_percent, titled cumulative share.
    /// </summary>
    public class RptVipSaleProportionRanking : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var ret = new List<PrintGridColumnDTO>() {
            new PrintGridColumnDTO
            {
                // Every column is 100 wide, 600 in all. The three identity columns are
                // left-aligned with no formatter. The amount uses the amount formatter and both
                // share columns use percent, right-aligned so the figures line up. As in the
                // branch share layouts, temp_no and sum are not set.
                field = "card_id",
                title = "会员ID",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                hidden = false,
                orderIndex = 0,

            },
            new PrintGridColumnDTO
            {
                field = "card_no",
                title = "会员卡号",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                hidden = false,
                orderIndex = 1,

            },
            new PrintGridColumnDTO
            {
                field = "vip_name",
                title = "姓名",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                hidden = false,
                orderIndex = 2,

            },
            new PrintGridColumnDTO
            {
                field = "vip_salemoney",
                title = "消费金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                hidden = false,
                orderIndex = 3,

            },
            new PrintGridColumnDTO
            {
                field = "vip_percent",
                title = "占比",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "percent",
                hidden = false,
                orderIndex = 4,

            },
            new PrintGridColumnDTO
            {
                field = "tot_vip_percent",
                title = "累计占比",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "percent",
                hidden = false,
                orderIndex = 5,

            }
        };
            return ret;
        }
    }
}
