/*
 * Supplies the fixed column layout for a branch maturity-account grid through the IPrintSettings
 * contract. Get builds eight PrintGridColumnDTO entries and returns them, with no shared state.
 * The columns match the first eight, by orderIndex, of the receivable detail layout, and acc_date
 * is formatted as "date".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless: with no fields, one instance can serve any number of Get calls.
    /// </summary>
    public class RptBranchFundsQueryMaturityAccount : IPrintSettings
    {
        /// <summary>
        /// Each entry has temp_no -1, hidden false, sum "0" and a centered header. Money columns
        /// are right-aligned with "amount".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1 and then 4 to 9, in the same order as the list.
            List<PrintGridColumnDTO> obj = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="voucher_no", title="单号", hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter = "sheetNo", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="should_amt", title="应收金额", hidden=false, width=100, orderIndex=5, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt", title="已收金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt2", title="优惠金额", hidden=false, width=100, orderIndex=7, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="no_pay_amt", title="未收金额", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="acc_date", title="应收日期", hidden=false, width=80, orderIndex=9, align="right", halign="center", formatter = "date", sum="0" }
                
                };
            // A fresh list is built on every call, so callers can modify it safely in isolation.
            return obj;
        }
    }
}
