/*
 * Supplies the print columns for the average-ticket analysis broken down by salesperson. After the
 * salesperson's id and name, three columns give that salesperson's member average and the counts
 * above and below it. Three more columns repeat the same measures for the salesperson's branch, so
 * the two sets can be read side by side.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipCustomerPriceAnalysisCustomerPriceSaleMan:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Builds a new list every call. orderIndex runs 0 to 7 in list order. Averages use the
            // amount formatter and counts use qty. The branch count of members at or above average
            // is the widest column, at 200.
            List<PrintGridColumnDTO> datas = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1, field="sale_id",title="营销员",hidden = false, width =100, orderIndex = 0, align = "left", halign = "center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="sale_name",title="营销员名称",hidden = false, width =120, orderIndex = 1, align = "left", halign = "center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="num_freq",title="会员平均客单价",hidden = false, width =180, orderIndex = 2,align="right", halign = "center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="num_card_g",title="高于等于平均客单价会员数",hidden = false, width =180, orderIndex = 3,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="num_card_d",title="低于平均客单价会员数",hidden = false, width =180, orderIndex = 4,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="num_branch_freq",title="所在分店会员平均客单价",hidden = false, width =180, orderIndex = 5,align="right", halign = "center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="num_branch_g",title="所在分店高于等于平均客单价会员数",hidden = false, width =200, orderIndex = 6,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="num_branch_d",title="所在分店低于平均客单价会员数",hidden = false, width =180, orderIndex = 7,align="right", halign = "center",formatter="qty",sum="0"}
            };
            return datas;
        }
    }
}
