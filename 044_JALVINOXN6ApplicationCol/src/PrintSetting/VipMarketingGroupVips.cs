/*
 * Returns the column layout for a grid of member records in a marketing group. It has nine visible
 * columns whose orderIndex runs 0 to 8, matching each column's position in the list. Each call
 * creates new objects, so changes a caller makes do not carry over to later calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class VipMarketingGroupVips : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the layouts that set temp_no to -1 and sum to "0", these entries leave both
            // unset, so they hold whatever defaults PrintGridColumnDTO gives them. Widths total
            // 695, and vip_sex is the narrowest at 30. Only birthday and oper_date carry the
            // "date" formatter name.
            var result = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 0 },
                new PrintGridColumnDTO() { field = "card_type", title = "卡等级", width = 60, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1 },
                new PrintGridColumnDTO() { field = "card_no", title = "会员卡号", width = 90, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 2 },
                new PrintGridColumnDTO() { field = "vip_name", title = "会员姓名", width = 90, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3 },
                new PrintGridColumnDTO() { field = "vip_sex", title = "性别", width = 30, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 4 },
                new PrintGridColumnDTO() { field = "mobile", title = "手机", width = 85, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5 },
                new PrintGridColumnDTO() { field = "birthday", title = "会员生日", width = 75, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 6 },
                new PrintGridColumnDTO() { field = "oper_date", title = "入会日期", width = 75, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 7 },
                new PrintGridColumnDTO() { field = "branch_name", title = "发卡分店", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 8 },
            };
            return result;
        }
    }
}
