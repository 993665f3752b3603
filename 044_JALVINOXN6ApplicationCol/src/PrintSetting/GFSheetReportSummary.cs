/*
 * Returns the column definitions for a per-branch rebate summary grid: branch code and name,
 * rebate scheme, transfer amount and rebate amount.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class GFSheetReportSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Five visible columns. sheet_amt and rebate_amt share field, width, formatter and
            // alignment with GFSheetReportDetail. The detail version, however, titles sheet_amt as
            // an item transfer amount and gives it orderIndex 5 instead of 6.
            List<PrintGridColumnDTO> temp = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){field="branch_no", title="分店编码",hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="branch_name", title="分店名称",hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="scheme_name", title="返利方案",hidden=false, width=120, orderIndex=5, align="right", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="sheet_amt", title="调拔金额",hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="rebate_amt", title="返利金额",hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
            };
            return temp;
        }
    }
}
