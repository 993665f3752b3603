/*
 * Supplies eight fixed print-grid column definitions for a detail listing of customer collections.
 * The listing shows customer code and name, the reviewer, the settlement sheet number, the payment
 * method, the collected and discount amounts, and the review date. Get builds the list from
 * literals on every call and uses no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Provides its columns only through the IPrintSettings Get method.
    /// </summary>
    public class RptCustomerFundsQueryAlreadyCollectionDetail : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on every call, so callers can change it without side effects on later
        /// calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The pay_name text column aligns right but has an empty formatter. Only should_amt
            // and other_amt use amount, and work_date uses date. work_date's orderIndex jumps from
            // 6 to 10, and all entries keep temp_no -1, hidden false and sum "0".
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
             {new PrintGridColumnDTO(){temp_no=-1,field="supcust_no", title="客户编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sup_name", title="客户名称",hidden=false,width=90,orderIndex=1,align="left",halign="center",formatter="",sum="0"},             
             new PrintGridColumnDTO(){temp_no=-1,field="oper_name", title="审核人",hidden=false,width=109,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sheet_no", title="结算单号",hidden=false,width=140,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="pay_name", title="付款方式",hidden=false,width=80,orderIndex=4,align="right",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="should_amt", title="收款金额",hidden=false,width=80,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="other_amt", title="优惠金额",hidden=false,width=80,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="work_date", title="审核日期",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="date",sum="0"},
             };
            // Always returns these eight entries in the order written.
            return cols;
        }
    }
}
