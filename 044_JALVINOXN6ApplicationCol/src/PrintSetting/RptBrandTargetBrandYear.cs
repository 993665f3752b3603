/*
 * Builds the print column layout for a yearly brand target report and returns it through
 * IPrintSettings. Get keeps no state and creates a new column list on each call. For each brand
 * and period, the layout puts target sales and gross profit next to the year's achieved amounts
 * and completion rates. All entries are visible, have centred headers and carry temp_no -1.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 品牌目标年
    /// </summary>
    public class RptBrandTargetBrandYear : IPrintSettings
    {
        /// <summary>
        /// Returns 9 columns ordered 0–8, the same as their list positions. Period, brand code and
        /// brand name come first and are left-aligned. Target sales, yearamt, yearper, target
        /// profit, profit_amt and profit_amtper follow, right-aligned.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Money fields use the amount formatter. The rate fields yearper and profit_amtper use
            // an empty formatter but are still right-aligned. The brand name is 130 wide and every
            // figure column is 120, for a total of 80 + 80 + 130 + 720 = 1010.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
                        {
                        new PrintGridColumnDTO(){temp_no=-1,field="year_month",title="期间",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="code_id",title="品牌编码",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="codeName",title="品牌名称",hidden=false,width=130,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="targetamt",title="目标销售金额",hidden=false,width=120,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="yearamt",title="已完成销售额",hidden=false,width=120,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="yearper",title="销售额完成率",hidden=false,width=120,orderIndex=5,align="right",halign="center",formatter="",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="targetprofit_amt",title="目标毛利金额",hidden=false,width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="profit_amt",title="已完成毛利金额",hidden=false,width=120,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1,field="profit_amtper",title="毛利完成率",hidden=false,width=120,orderIndex=8,align="right",halign="center",formatter="",sum="0"},
                        };
            // The list is new on each call, so callers do not share it.
            return cols;
        }
    }
}
