/*
 * Supplies the default print columns for a listing of gift certificates given to members under a
 * plan, returning eleven entries through IPrintSettings. The columns run from plan number and name
 * through member id, card number and card level. They continue with certificate number, type and
 * value, then the validity start and end dates, ending with the date given. A new list is built on
 * each call and nothing is kept between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless; its only member is the Get required by IPrintSettings.
    /// </summary>
    public class RptVipLsPanEffectQuery : IPrintSettings
    {
        /// <summary>
        /// Each call allocates its own list and DTOs.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex starts at 1 here, not 0, and runs to 11 in list order. begin_date,
            // end_date and oper_date are left-aligned with the "date" formatter, unlike the
            // centred dates in most other layouts in this folder. gift_money, headed value or
            // rate, is the only right-aligned column and uses "amount".
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no = -1, field = "plan_no", title = "方案编号", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "plan_name", title = "方案名称", hidden = false, width = 120, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "card_type", title = "卡等级", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "giftcert_no", title = "礼券号", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "cert_code", title = "礼券类型", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "gift_money", title = "面值/比率", hidden = false, width = 100, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "begin_date", title = "有效开始日期", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "date" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "end_date", title = "有效结束日期", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "date" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "赠送日期", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "date" , sum = "0"},
            };
            // Returned as built, in declaration order.
            return list;
        }
    }
}
