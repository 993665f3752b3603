/*
 * Returns the column definitions for a per-branch rebate summary grid, which has no voucher,
 * scheme or date columns. Each of its six columns matches the FLSheetReportDetail entry with the
 * same field in title, width, alignment, formatter and orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public  class FLSheetReportSummary : IPrintSettings
    {
        /// <summary>
        /// Each call returns a newly built list, so callers may modify it freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The four amount columns are right-aligned with the amount formatter, while the two
            // branch columns are left-aligned and have no formatter key.
            List<PrintGridColumnDTO> temp = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){field="branch_no", title="分店编码",hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="branch_name", title="分店名称",hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="should_amt", title="返利金额",hidden=false, width=80, orderIndex=5, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="already_amt", title="已用金额",hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="no_pay_amt", title="剩余金额",hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="fl_amt", title="加盟店调货金额",hidden=false, width=100, orderIndex=9, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
            };
            return temp;
        }
    }
}
