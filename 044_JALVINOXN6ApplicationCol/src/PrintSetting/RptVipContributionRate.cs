/*
 * Supplies the fixed column layout used when printing the member contribution report. The layout
 * has a member-level column, four columns that identify the member, and four right-aligned
 * figures. Two of those figures use the amount formatter and two use the percent formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipContributionRate : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller that reorders, hides or resizes columns
        /// changes only its own copy.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column has temp_no -1 and sum "0". The orderIndex values run from 0 to 8 in
            // list order, so list position and print order agree for all nine entries. Text
            // columns align left and numeric columns align right, while every header is centred.
            List<PrintGridColumnDTO> datas = new List<PrintGridColumnDTO>()

            {new PrintGridColumnDTO { temp_no = -1,field="type_name",title="会员等级" ,hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center",formatter="",sum="0" },
             new PrintGridColumnDTO { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
             new PrintGridColumnDTO { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
             new PrintGridColumnDTO { temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
             new PrintGridColumnDTO { temp_no = -1, field = "mobile", title = "手机号", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
             new PrintGridColumnDTO { temp_no = -1, field = "sale_amt", title = "消费总额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
             new PrintGridColumnDTO { temp_no = -1, field = "sale_profit", title = "消费毛利", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
             new PrintGridColumnDTO { temp_no = -1, field = "profit_rate", title = "消费毛利率", hidden = false, width = 100, orderIndex = 7, align = "right", halign = "center", formatter = "percent", sum = "0" },
             new PrintGridColumnDTO { temp_no = -1, field = "amt_rate", title = "金额占比", hidden = false, width = 100, orderIndex = 8, align = "right", halign = "center", formatter = "percent", sum = "0" },
            };
            return datas;
        }

    }
}
