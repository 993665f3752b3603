/*
 * Supplies the column layout for the brand breakdown of the salesperson sales-plan execution grid.
 * It matches the plain plan layout except that brand_no and brand_name sit at orderIndex 6 and 7,
 * after the salesperson columns. That pushes every measure column and the memo two positions
 * later. temp_no and sum are left unset.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 营销员销售计划执行情况表(品牌)
    /// </summary>
    public class RptVipSaleManSalePlanAnalysisBrand : IPrintSettings
    {
        /// <summary>
        /// Builds fifteen new column objects on each call and returns them directly.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 14 following list order. Widths total 1410, which is the plain
            // layout's 1240 plus 70 for the brand code and 100 for its name. The six measure
            // columns are right-aligned and use "amount" for money and "percent" for the two
            // completion rates. The rest are left-aligned with no formatter, and every header is
            // centered.
            List<PrintGridColumnDTO> dto = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ field="time_type",title="年月标志",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=0 },
                new PrintGridColumnDTO(){ field="plan_time",title="期间",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO(){ field="branch_no",title="分店编码",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=2 },
                new PrintGridColumnDTO(){ field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=3 },
                new PrintGridColumnDTO(){ field="sale_id",title="营销员编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=4 },
                new PrintGridColumnDTO(){ field="sale_name",title="营销员名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=5 },
                 new PrintGridColumnDTO(){ field="brand_no",title="品牌编码",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=6 },
                new PrintGridColumnDTO(){ field="brand_name",title="品牌名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=7 },
                new PrintGridColumnDTO(){ field="total_money",title="目标销售额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=8 },
                new PrintGridColumnDTO(){ field="complete_money",title="已完成销售",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=9 },
                new PrintGridColumnDTO(){ field="complete_money_rate",title="销售完成率",width=100,align="right",halign="center",formatter="percent",hidden=false,orderIndex=10 },
                new PrintGridColumnDTO(){ field="total_profit",title="目标毛利",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=11 },
                new PrintGridColumnDTO(){ field="complete_profit",title="已完成毛利",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=12 },
                new PrintGridColumnDTO(){ field="complete_profit_rate",title="毛利完成率",width=100,align="right",halign="center",formatter="percent",hidden=false,orderIndex=13 },
                new PrintGridColumnDTO(){ field="memo",title="备注",width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=14 },
            };
            return dto;
        }
    }
}
