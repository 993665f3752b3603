/*
 * Returns, through IPrintSettings, a four-column print layout of supplier code, supplier name,
 * paid amount and discount amount, built fresh from literals on each call to Get.
 */
using System.Collections.Generic;
using JQuerySProcess;
using JALVINO.XN6.Application.Core.PrintGridService;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryPrepaidAccountsSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex jumps from 1 to 5 and 6, so the two amount columns do not take positions
            // 2 and 3. Here sheet_amt_native is headed paid amount, not actual paid amount.
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sup_no",title="供应商编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sup_name",title="供应商名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sheet_amt_native",title="已付金额",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="other_amt",title="优惠金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" }
            };
            return l;
        }
    }
}
