/*
 * Supplies the default print columns for a per-member purchase listing that starts with brand code
 * and name. It then covers member id and name, order count, sale quantity and amount, and last and
 * first purchase times. The last columns are the span in days, mobile, and days since the last
 * purchase. Get returns twelve PrintGridColumnDTO entries through IPrintSettings, allocating new
 * objects on every call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless; implements IPrintSettings through Get alone.
    /// </summary>
    public class RptVipLoyaltyVipSearch : IPrintSettings
    {
        /// <summary>
        /// Builds a new list per call, so callers may edit the result without affecting later
        /// calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 11 in declaration order, with no gaps or repeats.
            // documents_num, sale_num, span and lastday_tonow use "qty" and sale_amt uses
            // "amount", all right-aligned. last_sale_date and first_sale_date are centred and
            // leave formatter empty.
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "card_id", title = "会员号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "documents_num", title = "客单数", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_num", title = "销售数量", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "last_sale_date", title = "最后一次购物时间", hidden = false, width = 110, orderIndex = 7, align = "center", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "first_sale_date", title = "首次购物时间", hidden = false, width = 110, orderIndex = 8, align = "center", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "span", title = "购物跨度（天）", hidden = false, width = 100, orderIndex = 9, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "mobile", title = "手机", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "lastday_tonow", title = "最后购买距今天数", hidden = false, width = 110, orderIndex = 11, align = "right", halign = "center", formatter = "qty", sum = "0" },
            };
            // The list is handed back as built, with no sorting or filtering.
            return list;
        }
    }
}
