/*
 * Supplies the three print columns for the overall average-ticket summary: the member average
 * ticket, followed by the counts of members above and below it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   public class RptVipCustomerPriceAnalysisCustomerPrice : IPrintSettings
    {
       /// <summary>
       /// Builds a new list per call. orderIndex runs 0 to 2 in list order, and the two count
       /// columns are 180 wide with the qty formatter.
       /// </summary>
       public List<PrintGridColumnDTO> Get()
       {
           List<PrintGridColumnDTO> datas = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1, field="num_freq",title="会员平均客单价",hidden = false, width =120, orderIndex = 0, align = "left", halign = "center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="num_card_g",title="高于平均客单价会员数",hidden = false, width =180, orderIndex = 1,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="num_card_d",title="低于平均客单价会员数",hidden = false, width =180, orderIndex = 2,align="right", halign = "center",formatter="qty",sum="0"},
           };
           return datas;
       }
    }
}
