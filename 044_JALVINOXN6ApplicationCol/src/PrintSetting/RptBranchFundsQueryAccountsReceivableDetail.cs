/*
 * Supplies the fixed column layout for a branch accounts-receivable detail grid through the
 * IPrintSettings contract. Get builds ten PrintGridColumnDTO entries and returns them, with no
 * shared state. voucher_no uses the "sheetNo" formatter, the four money columns use "amount", and
 * oper_date and pay_date use "date".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless: with no fields, one instance can serve any number of Get calls.
    /// </summary>
    public class RptBranchFundsQueryAccountsReceivableDetail : IPrintSettings
    {
        /// <summary>
        /// Every column is visible (hidden false), with temp_no -1, sum "0" and a centered header.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex values run 0, 1 and then 4 to 11, with no 2 or 3. sheet_name is fourth in
            // the list but has orderIndex 11, so ordering by orderIndex puts it after pay_date
            // (10).
            List<PrintGridColumnDTO> obj = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="voucher_no", title="单号", hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter = "sheetNo", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="sheet_name", title="单据类型", hidden=false, width=80, orderIndex=11, align="right", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="should_amt", title="应收金额", hidden=false, width=100, orderIndex=5, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt", title="已收金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt2", title="优惠金额", hidden=false, width=100, orderIndex=7, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="no_pay_amt", title="未收金额", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="oper_date", title="操作日期", hidden=false, width=80, orderIndex=9, align="right", halign="center", formatter = "date", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="pay_date", title="付款日期", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter = "date", sum="0" }
                
                };
            // A fresh list is built on each call, so callers may modify it freely.
            return obj;
        }
    }
}
