/*
 * Supplies the fixed column layout for a branch and guide extract report that is also split by
 * item class, through the IPrintSettings contract. Get builds thirteen PrintGridColumnDTO entries
 * and returns them, with no shared state and no call order. The layout matches the branch-only
 * extract layout, but item_clsno and item_clsname are inserted at orderIndex 4 and 5, which moves
 * every later column up by two.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless: with no fields, one instance can serve any number of Get calls.
    /// </summary>
    public class RptBranchExtractClass : IPrintSettings
    {
        /// <summary>
        /// Each entry has temp_no -1, hidden false, sum "0" and a centered header. Class code and
        /// name columns are left-aligned with no formatter, like the branch and guide columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // extract_rate is last in the list but has orderIndex 7. Ordering by orderIndex gives
            // item_clsname (5), sale_amt (6), extract_rate (7) and then sale_extract_amt (8). If a
            // column is added, its orderIndex has to fit into this sequence, not its list
            // position.
            List<PrintGridColumnDTO> obj = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="门店编码", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="门店名称", hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="guide_no", title="导游编码", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="guide_name", title="导游名称", hidden=false, width=120, orderIndex=3, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno", title="类别编码", hidden=false, width=80, orderIndex=4, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname", title="类别名称", hidden=false, width=120, orderIndex=5, align="left", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt", title="销售金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="sale_extract_amt", title="销售提成金额", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="person_num", title="人数", hidden=false, width=80, orderIndex=9, align="right", halign="center", formatter = "", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="person_price", title="人头费", hidden=false, width=100, orderIndex=10, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="person_extract_amt", title="人头提成金额", hidden=false, width=100, orderIndex=11, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="all_extract_amt", title="合计提成金额", hidden=false, width=100, orderIndex=12, align="right", halign="center", formatter = "amount", sum="0" },
                    new PrintGridColumnDTO(){ temp_no=-1, field="extract_rate", title="提成比率", hidden=false, width=90, orderIndex=7, align="left", halign="center", formatter="rate", sum="0" }
                
                };
            // A new list is returned on every call, so changes a caller makes stay local to that
            // caller.
            return obj;
        }
    }
}
