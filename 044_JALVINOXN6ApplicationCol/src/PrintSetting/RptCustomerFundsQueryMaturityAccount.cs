/*
 * Supplies nine fixed print-grid column definitions for a customer report on receivables that fall
 * due. It covers customer code and name, the voucher number, the receivable, collected, discount
 * and outstanding amounts, the due date and a memo. Get builds the list from literals on each call
 * without touching input or shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Provides its columns only through the IPrintSettings Get method.
    /// </summary>
    public class RptCustomerFundsQueryMaturityAccount : IPrintSettings
    {
        /// <summary>
        /// Returns a new list of new objects on every call, so a caller's changes do not affect
        /// later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // voucher_no aligns right and names the sheetNo formatter. Amounts use amount, and
            // acc_date, titled as the due date, uses date. orderIndex values skip 2, 3 and 10,
            // jumping from 1 to 4 and from 9 to 11. Every entry keeps temp_no -1, hidden false and
            // sum "0".
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
             {new PrintGridColumnDTO(){temp_no=-1,field="supcust_no", title="客户编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sup_name", title="客户名称",hidden=false,width=90,orderIndex=1,align="left",halign="center",formatter="",sum="0"},             
             new PrintGridColumnDTO(){temp_no=-1,field="voucher_no", title="单号",hidden=false,width=80,orderIndex=4,align="right",halign="center",formatter="sheetNo",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="should_amt", title="应收金额",hidden=false,width=80,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="already_amt", title="已收金额",hidden=false,width=80,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="already_amt2", title="优惠金额",hidden=false,width=80,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="no_pay_amt", title="未收金额",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="acc_date", title="应收日期",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="date",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="memo", title="备注", hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
             };
            // Always returns the nine entries above in the order written.
            return cols;
        }
    }
}
