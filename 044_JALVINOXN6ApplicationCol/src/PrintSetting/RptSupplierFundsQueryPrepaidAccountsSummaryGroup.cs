/*
 * Returns, through IPrintSettings, a six-column print layout that puts store code and store name
 * between the supplier columns and the paid and discount amount columns.
 */
using System.Collections.Generic;
using JQuerySProcess;
using JALVINO.XN6.Application.Core.PrintGridService;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryPrepaidAccountsSummaryGroup : IPrintSettings
    {
        /// <summary>
        /// Each call builds a new list from literals and uses no input or state.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 5 with no gaps. The store columns reuse branch_no and
            // branch_name, but with store titles and widths of 90 and 120.
            // RptSupplierFundsQueryPrepaidAccountsDetail heads the same fields as branch, with
            // widths of 109 and 106.
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sup_no",title="供应商编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sup_name",title="供应商名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="branch_no",title="门店编码",hidden=false,width=90,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="branch_name",title="门店名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sheet_amt_native",title="已付金额",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="other_amt",title="优惠金额",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" }
            };
            return l;
        }
    }
}
