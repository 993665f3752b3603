/*
 * Returns the column definitions for a per-branch rebate detail grid: branch, rebate voucher and
 * scheme, then the rebate, used, remaining and transfer amounts, then the operation date.
 * GLSheetReportDetail returns the same nine columns with identical settings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
        public class FLSheetReportDetail : IPrintSettings
        {
            /// <summary>
            /// Builds a new list and new column objects on every call, so changes a caller makes to
            /// the returned columns stay local to that caller.
            /// </summary>
            public List<PrintGridColumnDTO> Get()
            {
                // All nine columns are visible. Every money column is right-aligned and uses the
                // amount formatter. The orderIndex values, taken as written, are 0, 1, 4, 4, 5, 6,
                // 8, 9, 10 rather than a continuous run.
                List<PrintGridColumnDTO> temp = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){field="branch_no", title="分店编码",hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="branch_name", title="分店名称",hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="voucher_no", title="返利账款单号",hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter="sheetNo", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="other1", title="返利方案",hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter="sheetNo", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="should_amt", title="返利金额",hidden=false, width=80, orderIndex=5, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="already_amt", title="已用金额",hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="no_pay_amt", title="剩余金额",hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="fl_amt", title="加盟店调货金额",hidden=false, width=100, orderIndex=9, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="oper_date", title="操作日期",hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="date", sum="0",temp_no=-1}, 
            };
                return temp;
            }
    }
}
