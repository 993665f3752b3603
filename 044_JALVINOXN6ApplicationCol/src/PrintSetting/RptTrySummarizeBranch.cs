using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptTrySummarizeBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex goes from 0 to 3 for the branch pairs and resumes at 6 for mo_qty. This
            // matches the numbering of the brand and class transfer summaries, whose two grouping
            // columns take 4 and 5 and are absent here. Quantities use the qty formatter, and the
            // money columns use amount; all of them are right-aligned.
            var result = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "发货分店编码", hidden = false, width = 80,orderIndex = 0 ,align="left",halign="center" ,formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "发货分店名称", hidden = false, width = 120,orderIndex = 1,align="left",halign="center" ,formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_no", title = "收货分店编码", hidden = false, width = 80,orderIndex = 2,align="left",halign="center" ,formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_name", title = "收货分店名称", hidden = false, width = 120,orderIndex = 3 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mo_qty", title = "调出数量", hidden = false, width = 90,orderIndex = 6 ,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mo_amt", title = "调出金额", hidden = false, width = 90,orderIndex = 7 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "notax_mo_amt", title = "不含税调出金额", hidden = false, width = 90,orderIndex = 8 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mi_qty", title = "调入数量", hidden = false, width = 90,orderIndex = 9 ,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mi_amt", title = "调入金额", hidden = false, width = 90,orderIndex = 10 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "notax_mi_amt", title = "不含税调入金额", hidden = false, width = 90,orderIndex = 11 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = 90 ,orderIndex = 12,align="right",halign="center",formatter = "amount"  ,sum="0"}
            };
            // A new list is returned on every call, always with these eleven entries.
            return result;
        }

    }
}
