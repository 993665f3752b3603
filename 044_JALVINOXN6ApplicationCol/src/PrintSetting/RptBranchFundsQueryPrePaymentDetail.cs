/*
 * Supplies the fixed column layout for a branch prepayment detail grid through the IPrintSettings
 * contract. Get builds seven PrintGridColumnDTO entries and returns them, with no shared state. It
 * reuses the field names should_amt, already_amt and no_pay_amt from the receivable layouts, but
 * gives them different titles here.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless: with no fields, one instance can serve any number of Get calls.
    /// </summary>
    public class RptBranchFundsQueryPrePaymentDetail : IPrintSettings
    {
        /// <summary>
        /// Each entry has temp_no -1, hidden false, sum "0" and a centered header. acc_date has an
        /// empty formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1, 4, 5, 6, 8, 9, with no 7, and follows list order.
            List<PrintGridColumnDTO> obj = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="voucher_no", title="单号", hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter = "sheetNo", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="should_amt", title="已付金额", hidden=false, width=100, orderIndex=5, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt", title="已用金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="no_pay_amt", title="未用金额", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="acc_date", title="付款日期", hidden=false, width=80, orderIndex=9, align="right", halign="center", formatter = "", sum="0" }
                
                };
            // A new list is returned on each call, so edits do not affect later calls.
            return obj;
        }
    }
}
