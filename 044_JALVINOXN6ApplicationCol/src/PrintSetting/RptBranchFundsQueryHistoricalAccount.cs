/*
 * Supplies the fixed column layout for a branch historical-account grid through the IPrintSettings
 * contract. Get builds eleven PrintGridColumnDTO entries and returns them, with no shared state.
 * Its money columns use the same field names as the receivable reports, under payable titles. Only
 * oper_date and pay_date get the "date" formatter. acc_date and memo have an empty formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless: with no fields, one instance can serve any number of Get calls.
    /// </summary>
    public class RptBranchFundsQueryHistoricalAccount : IPrintSettings
    {
        /// <summary>
        /// Each entry has temp_no -1, hidden false, sum "0" and a centered header.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the other branch layouts here, the branch columns start at orderIndex 2 and
            // 3, with widths 109 and 106. The indices then run 2 to 12 with no gaps and follow
            // list order, so sorting by orderIndex leaves the sequence unchanged.
            List<PrintGridColumnDTO> obj = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=109, orderIndex=2, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=106, orderIndex=3, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="voucher_no", title="单号", hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter = "sheetNo", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="should_amt", title="应付金额", hidden=false, width=100, orderIndex=5, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt", title="已付金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt2", title="优惠金额", hidden=false, width=100, orderIndex=7, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="no_pay_amt", title="未付金额", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="acc_date", title="结算日期", hidden=false, width=80, orderIndex=9, align="right", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="oper_date", title="操作日期", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter = "date", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="pay_date", title="付款日期", hidden=false, width=80, orderIndex=11, align="right", halign="center", formatter = "date", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="memo", title="备注", hidden=false, width=100, orderIndex=12, align="right", halign="center", formatter = "", sum="0" }
                
                };
            // A new list is returned on each call, so caller edits do not carry over.
            return obj;
        }
    }
}
