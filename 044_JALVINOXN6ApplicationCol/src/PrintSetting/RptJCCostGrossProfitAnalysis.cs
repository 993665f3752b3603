/*
 * Supplies a fixed print-grid layout of eight columns for a cost and gross-profit report. Get
 * builds the list from literals, reads nothing from outside and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptJCCostGrossProfitAnalysis : IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list on every call, so a caller can reorder, hide or resize columns in
        /// its copy without changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 7 in entry order. The two name columns align left and the six
            // figures align right, with amount formatting on four of them and percent on the last.
            List<PrintGridColumnDTO> printGridColumnList = new List<PrintGridColumnDTO>()
            {
new PrintGridColumnDTO(){temp_no = -1,field="server_type_name",title="方案类型",hidden=false,width=110,orderIndex=0,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="server_name",title="方案名称",hidden=false,width=120,orderIndex=1,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="server_num",title="项目充值单数",hidden=false,width=120,orderIndex=2,align="right", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="receive_amt",title="充值原价金额",hidden=false,width=120,orderIndex=3,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="real_amt",title="充值实收金额",hidden=false,width=120,orderIndex=4,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="cost_amt",title="成本金额",hidden=false,width=120,orderIndex=5,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="grossprofit",title="毛利",hidden=false,width=120,orderIndex=6,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="grossprofitpercent",title="毛利率",hidden=false,width=120,orderIndex=7,align="right", halign="center",formatter="percent",sum="0"}

            };

            return printGridColumnList;
        }
    }
}
