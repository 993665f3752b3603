/*
 * Supplies a two-column print layout for a balance report summed by card-issuing branch: the
 * branch name and the residual amount, built as a new list on each Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipResidualAmountQueryBranchSum:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values are 15 and 19, not 0 and 1. They match the same two fields in
            // RptVipResidualAmountQueryDetails.
            var printsettins = new List<PrintGridColumnDTO>() {
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="branch_name",
                        title="发卡分店名称",
                        hidden=false,
                        width=100,
                        orderIndex=15,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="residual_amt",
                        title="余额",
                        hidden=false,
                        width=90,
                        orderIndex=19,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"
                    }};

            return printsettins;
        }
    }
}
