/*
 * Supplies the column layout for a per-member-level breakdown of member count, sales total, gross
 * profit, margin and share of total amount, and Get returns it as a new six-entry list on each
 * call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipTypeContributionRate : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 5 in list order. vip_qty is the only centered numeric column
            // and uses the qty formatter. The two money columns use amount, and profit_rate and
            // amt_rate use the percent formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
                {
               new PrintGridColumnDTO(){ temp_no=-1,field="type_name",title="会员等级",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
            ,new PrintGridColumnDTO(){ temp_no=-1,field="vip_qty",title="会员数量",hidden=false,width=100,orderIndex=1,align="center",halign="center",formatter="qty",sum="0"}
            ,new PrintGridColumnDTO(){ temp_no=-1,field="sale_amt",title="消费总额",hidden=false,width=100,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"}
            ,new PrintGridColumnDTO(){ temp_no=-1,field="sale_profit",title="消费毛利",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"},
              new PrintGridColumnDTO(){ temp_no=-1,field="profit_rate",title="消费毛利率",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="percent",sum="0"}
            ,new PrintGridColumnDTO(){ temp_no=-1,field="amt_rate",title="金额占比",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="percent",sum="0"}
                           
            };

            return list;
        }

    }
}
