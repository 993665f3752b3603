/*
 * Returns the three-column print-grid layout for a member structure analysis by activity: member
 * type, member count and percentage, built fresh on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public  class RptVipStructuralAnalysisQueryActivity : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // vip_type is left-aligned text 120 wide. vip_count (formatter "qty") and vip_percent
            // (formatter "percent") align right at width 90. orderIndex runs from 0 to 2, and sum
            // stays "0" on each.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_type",hidden = false,title = "会员类型",width = 120,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_count",hidden = false,title = "会员数",width = 90,orderIndex = 1,align = "right",halign = "center",formatter = "qty",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_percent",hidden = false,title = "占比",width = 90,orderIndex = 2,align = "right",halign = "center",formatter = "percent",sum = "0" },
            };
            return result;
        }
    }
}
