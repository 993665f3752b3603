/*
 * Supplies the print columns for the monthly average-ticket summary, with one month column
 * followed by the average and the above and below member counts.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipCustomerPriceAnalysisCustomerPriceMonthSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // A new list is built per call. orderIndex runs 0 to 3 in list order, and the count
            // columns use the qty formatter.
            List<PrintGridColumnDTO> datas = new List<PrintGridColumnDTO>()
          {
              new PrintGridColumnDTO { temp_no=-1, field="vip_month",title="月份",hidden = false, width =100, orderIndex = 0, align = "left", halign = "center",formatter="",sum="0"},
              new PrintGridColumnDTO { temp_no=-1, field="num_freq",title="会员平均客单价",hidden = false, width =180, orderIndex = 1,align="right", halign = "center",formatter="amount",sum="0"},
              new PrintGridColumnDTO { temp_no=-1, field="num_card_g",title="高于等于会员平均客单价",hidden = false, width =180, orderIndex = 2,align="right", halign = "center",formatter="qty",sum="0"},
              new PrintGridColumnDTO { temp_no=-1, field="num_card_d",title="低于会员平均客单价",hidden = false, width =180, orderIndex = 3,align="right", halign = "center",formatter="qty",sum="0"},
          };
            return datas;
        }
    }
}
