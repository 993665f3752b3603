/*
 * Supplies the fixed column layout for a branch accounts-receivable summary grid through the
 * IPrintSettings contract. Get returns eight PrintGridColumnDTO entries, with no shared state. It
 * keeps the branch columns and the four money totals of the detail layout, without voucher or date
 * columns, and it adds two limit columns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless: with no fields, one instance can serve any number of Get calls.
    /// </summary>
    public class RptBranchFundsQueryAccountsReceivableSummary : IPrintSettings
    {
        /// <summary>
        /// pi_limited and ky_limit are the only entries with hidden true. They are declared with
        /// the "amount" formatter and orderIndex 9 and 10, so they are in place if shown.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex jumps from 1 to 5. The money columns keep the same indices they have in
            // the receivable detail layout.
            List<PrintGridColumnDTO> obj = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter = "", sum="0" },
                
                    new PrintGridColumnDTO(){ temp_no=-1, field="should_amt", title="应收金额", hidden=false, width=100, orderIndex=5, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt", title="已收金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt2", title="优惠金额", hidden=false, width=100, orderIndex=7, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="no_pay_amt", title="未收金额", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="pi_limited", title="信用额度", hidden=true, width=100, orderIndex=9, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="ky_limit", title="可用额度", hidden=true, width=100, orderIndex=10, align="right", halign="center", formatter = "amount", sum="0" }
                
                
                };
            // A new list is returned on each call, so one caller's changes do not reach another
            // caller.
            return obj;
        }
    }
}
