/*
 * Supplies the default print columns for a summary grid whose first column is vip_temptype. That
 * column is followed by member and purchase counts, sales total, gross profit and two percentage
 * columns. Get returns seven entries through IPrintSettings from a list built fresh on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless; Get is the only member IPrintSettings requires.
    /// </summary>
    public class RptVipLoyaltyAnalysis : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 6 in list order. vip_qty and sale_count use the "qty" formatter
            // but are centred rather than right-aligned. sale_amt and sale_profit are
            // right-aligned with "amount", and profit_rate and amt_rate use "percent".
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no = -1, field = "vip_temptype", title = "会员年限", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "vip_qty", title = "会员数量", hidden = false, width = 100, orderIndex = 1, align = "center", halign = "center", formatter ="qty", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_count", title = "消费次数", hidden = false, width = 100, orderIndex = 2, align = "center", halign = "center", formatter = "qty" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_amt", title = "消费总额", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_profit", title = "消费毛利", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "profit_rate", title = "消费毛利率", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "percent" , sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "amt_rate", title = "金额占比", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "percent" , sum = "0"},
            };
            // Returned as declared; every entry's sum is the string "0".
            return list;
        }
    }
}
