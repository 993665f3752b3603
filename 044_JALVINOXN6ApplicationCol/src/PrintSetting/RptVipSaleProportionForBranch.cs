/*
 * Supplies a five-column layout with one row per branch: branch code and name, member sales
 * amount, total sales amount and member share of sales.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleProportionForBranch : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call and leaves temp_no and sum unset on every entry.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths total 560. Both amounts use "amount" and the share uses "percent", all three
            // right-aligned; the share is only shown here, not calculated.
            List<PrintGridColumnDTO> dto = new List<PrintGridColumnDTO>()
            { 
                    new PrintGridColumnDTO(){ field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0 },
                    new PrintGridColumnDTO(){ field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                    new PrintGridColumnDTO(){ field="vip_salemoney",title="会员销售金额",width=120,align="right",halign="center",formatter="amount",hidden=false,orderIndex=2 },
                    new PrintGridColumnDTO(){ field="sale_money",title="总销售金额",width=120,align="right",halign="center",formatter="amount",hidden=false,orderIndex=3 },
                    new PrintGridColumnDTO(){ field="vip_percent",title="会员销售占比",width=100,align="right",halign="center",formatter="percent",hidden=false,orderIndex=4 },
                
            };
            return dto;
        }
    }
}
