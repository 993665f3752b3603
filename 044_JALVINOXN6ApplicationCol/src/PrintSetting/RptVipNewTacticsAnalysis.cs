/*
 * Describes the print grid for the new-member sales tactics report. It has a month column followed
 * by two conversion-rate columns: first purchase within the first month, and second purchase
 * within the first two months.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 普通会员(新会员)销售策略分析
    /// </summary>
	public class RptVipNewTacticsAnalysis : IPrintSettings
    {
        /// <summary>
        /// 加载列
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Both rate columns are 120 wide, right-aligned and use the percent formatter. The
            // month column has no formatter.
            List<PrintGridColumnDTO> colums = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="month",title="月份",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="one_percent",title="首月一购转化率",hidden=false,width=120,orderIndex=1,align="right",halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="two_percent",title="首两月二购转化率",hidden=false,width=120,orderIndex=2,align="right",halign="center",formatter="percent",sum="0"},
            };
            // A new list is returned per call.
            return colums;
        }
    }
}
