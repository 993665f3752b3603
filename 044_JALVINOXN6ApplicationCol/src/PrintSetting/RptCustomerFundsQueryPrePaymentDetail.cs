/*
 * Supplies nine fixed print-grid column definitions for a customer prepayment detail report. It
 * covers customer code and name, the reviewer, the voucher number, the received, used and unused
 * amounts, the payment date and a memo. Get builds the list from literals on every call and
 * depends on no input, state or call order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Exposes its columns only through the IPrintSettings Get method and holds no fields.
    /// </summary>
    public class RptCustomerFundsQueryPrePaymentDetail : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on each call, so callers can change the result without affecting
        /// later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Titles differ from the field names' plain sense here: should_amt is shown as the
            // received amount, already_amt as the used amount and no_pay_amt as the unused amount.
            // acc_date, titled payment date, has an empty formatter, while the maturity report's
            // acc_date uses date. orderIndex skips 3, 7 and 10, and all entries keep temp_no -1,
            // hidden false and sum "0".
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
             {new PrintGridColumnDTO(){temp_no=-1,field="supcust_no", title="客户编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sup_name", title="客户名称",hidden=false,width=90,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="oper_name", title="审核人",hidden=false,width=109,orderIndex=2,align="left",halign="center",formatter="",sum="0"},  
             new PrintGridColumnDTO(){temp_no=-1,field="voucher_no", title="单号",hidden=false,width=80,orderIndex=4,align="right",halign="center",formatter="sheetNo",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="should_amt", title="已收金额",hidden=false,width=80,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="already_amt", title="已用金额",hidden=false,width=80,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="no_pay_amt", title="未用金额",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="acc_date", title="付款日期",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="memo", title="备注", hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
             };
            // Always returns these nine entries in the order written.
            return cols;
        }
    }
}
