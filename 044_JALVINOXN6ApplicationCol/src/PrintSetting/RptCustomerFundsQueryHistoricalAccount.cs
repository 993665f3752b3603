/*
 * Supplies fourteen fixed print-grid column definitions for a customer account history report. The
 * report covers customer and branch code and name, voucher number, salesperson and reviewer, and
 * four amount columns. These are the receivable, collected, discount and outstanding amounts,
 * followed by settlement and operation dates and a memo. Get builds the list from literals on each
 * call and reads no input or shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Exposes its columns only through the IPrintSettings Get method and keeps no fields.
    /// </summary>
    public class RptCustomerFundsQueryHistoricalAccount : IPrintSettings
    {
        /// <summary>
        /// Builds a new list with new DTOs on every call, so a caller's edits stay local to its own
        /// result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Here orderIndex runs without gaps from 0 to 13 and matches the list order. Unlike
            // the sales reports, the amount columns align left while still using the amount
            // formatter. Only the two date columns align right, with the date formatter. The
            // discount amount binds the field already_amt2. Every entry has temp_no -1, hidden
            // false and sum "0".
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
             {new PrintGridColumnDTO(){temp_no=-1,field="supcust_no", title="客户编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sup_name", title="客户名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="branch_no", title="分店编码",hidden=false,width=65,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="branch_name", title="分店名称",hidden=false,width=130,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="voucher_no", title="单号",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="order_man", title="业务员",hidden=false,width=110,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="confirm_man", title="审核员",hidden=false,width=110,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="should_amt", title="应收金额",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="already_amt", title="已收金额",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="already_amt2", title="优惠金额",hidden=false,width=80,orderIndex=9,align="left",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="no_pay_amt", title="未收金额",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="acc_date", title="结算日期",hidden=false,width=80,orderIndex=11,align="right",halign="center",formatter="date",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="oper_date", title="操作日期",hidden=false,width=80,orderIndex=12,align="right",halign="center",formatter="date",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="memo", title="备注", hidden=false,width=120,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
             };
            // Always returns all fourteen entries, never null or empty.
            return cols;
        }
    }
}
