/*
 * Gives the print grid layout for a supplier funds report as nine column definitions, returned by
 * Get through IPrintSettings, with no input or state involved.
 */
using System.Collections.Generic;
using JQuerySProcess;
using JALVINO.XN6.Application.Core.PrintGridService;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryMaturityAccount : IPrintSettings
    {
        /// <summary>
        /// A new list is built on each call, so a caller can change the returned columns without
        /// affecting later results.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike RptSupplierFundsQueryHis, this layout leaves out acc_date and oper_date.
            // pay_date moves to orderIndex 9 and memo to 11, which leaves 10 unused along with 2
            // and 3. The amounts stay right aligned with the "amount" formatter, and the remaining
            // date column uses "date".
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="supcust_no",title="供应商编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sup_name",title="供应商名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="voucher_no",title="单号",hidden=false,width=140,orderIndex=4,align="left",halign="center",formatter="sheetNo",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="should_amt",title="应付金额",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="already_amt",title="已付金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="already_amt2",title="优惠金额",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="no_pay_amt",title="未付金额",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="pay_date",title="付款日期",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="date",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="memo",title="备注",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="",sum="0" }
            };
            return l;
        }
    }
}
