/*
 * Builds the print column layout for a monthly brand target report and returns it through
 * IPrintSettings. Get is stateless and creates a new list on every call. The list sets target
 * sales and gross profit beside the monthly achieved figures and completion rates for each brand
 * and period. Every entry is visible, has a centred header and has temp_no -1.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 品牌目标月
    /// </summary>
    public class RptBrandTargetBrandMonth : IPrintSettings
    {
        /// <summary>
        /// Returns 9 columns with orderIndex 0–8, matching their list positions. They are period,
        /// brand code and brand name (left-aligned), then target sales, month sales, sales
        /// completion rate, target gross profit, achieved gross profit and profit completion rate
        /// (right-aligned).
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The four money columns use the amount formatter. The two rate columns, monthper and
            // profit_amtper, are right-aligned with an empty formatter. Widths add up to 1010: 80
            // + 80 + 130 for brand name + 6×120.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
                        {
                        new PrintGridColumnDTO(){temp_no=-1,field="year_month",title="期间",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="code_id",title="品牌编码",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="codeName",title="品牌名称",hidden=false,width=130,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="targetamt",title="目标销售金额",hidden=false,width=120,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="monthamt",title="已完成销售额",hidden=false,width=120,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="monthper",title="销售额完成率",hidden=false,width=120,orderIndex=5,align="right",halign="center",formatter="",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="targetprofit_amt",title="目标毛利金额",hidden=false,width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="profit_amt",title="已完成毛利金额",hidden=false,width=120,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="profit_amtper",title="毛利完成率",hidden=false,width=120,orderIndex=8,align="right",halign="center",formatter="",sum="0"},
                        };
            // The list is created within this call, so callers can change it without affecting the
            // next call.
            return cols;
        }
    }
}
