/*
 * Supplies the fixed column layout for a grid of branch collections already received, through the
 * IPrintSettings contract. Get builds seven PrintGridColumnDTO entries and returns them, with no
 * shared state. sheet_no uses the "sheetNo" formatter, money columns use "amount", and work_date
 * uses "date".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless: with no fields, one instance can serve any number of Get calls.
    /// </summary>
    public class RptBranchFundsQueryAlreadyCollectionDetail : IPrintSettings
    {
        /// <summary>
        /// Each entry has temp_no -1, hidden false, sum "0" and a centered header.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List order is not display order. Sorted by orderIndex, the columns read branch_no
            // (0), branch_name (1), sheet_no (4), sheet_amt (5), confirm_man (6), already_amt2 (7)
            // and work_date (10).
            List<PrintGridColumnDTO> obj = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="sheet_no", title="结算单号", hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter = "sheetNo", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="sheet_amt", title="收款金额", hidden=false, width=100, orderIndex=5, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="already_amt2", title="优惠金额", hidden=false, width=100, orderIndex=7, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="work_date", title="审核日期", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter = "date", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="confirm_man", title="审核人", hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter = "", sum="0" }
                
                
                
                };
            // A fresh list is built per call, so callers can change it without side effects.
            return obj;
        }
    }
}
