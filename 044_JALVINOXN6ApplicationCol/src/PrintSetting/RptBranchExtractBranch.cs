/*
 * Supplies the fixed column layout for a per-branch, per-guide extract report grid through the
 * IPrintSettings contract. Get is the only member; it builds eleven PrintGridColumnDTO entries and
 * returns them, so there is no shared state and no call order to keep. Text columns are
 * left-aligned, money columns use the "amount" formatter, and the rate column uses "rate".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless: with no fields, one instance can serve any number of Get calls.
    /// </summary>
    public class RptBranchExtractBranch : IPrintSettings
    {
        /// <summary>
        /// Every entry carries temp_no -1, hidden false, sum "0" and a centered header (halign
        /// "center"); only width, alignment and formatter vary per column.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List position and orderIndex differ for extract_rate: it is last in the list but has
            // orderIndex 5. Ordering by orderIndex therefore gives sale_amt (4), extract_rate (5),
            // sale_extract_amt (6), and then person_num through all_extract_amt (7 to 10).
            List<PrintGridColumnDTO> obj = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="门店编码", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="门店名称", hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="guide_no", title="导游编码", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="guide_name", title="导游名称", hidden=false, width=120, orderIndex=3, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt", title="销售金额", hidden=false, width=100, orderIndex=4, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="sale_extract_amt", title="销售提成金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="person_num", title="人数", hidden=false, width=80, orderIndex=7, align="right", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="person_price", title="人头费", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="person_extract_amt", title="人头提成金额", hidden=false, width=100, orderIndex=9, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="all_extract_amt", title="合计提成金额", hidden=false, width=100, orderIndex=10, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="extract_rate", title="提成比率", hidden=false, width=90, orderIndex=5, align="left", halign="center", formatter="rate", sum="0" }
                
                };
            // A new list is built on each call, so a caller that edits or reorders it does not
            // change what the next call returns.
            return obj;
        }
    }
}
