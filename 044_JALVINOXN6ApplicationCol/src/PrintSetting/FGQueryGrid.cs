/*
 * Returns the column definitions for a grid of sheets. For each data field it sets the header
 * title, width, cell and header alignment, formatter key, visibility and order index. Get is the
 * only member and keeps no state, so it can be called any number of times in any order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class FGQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds a new list and new column objects on every call, so a caller that edits or
        /// reorders the result does not change what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Nine columns, all visible, with orderIndex running 0 to 8 in list order. The widths
            // add up to 929 (139+139+68+118+100+58+107+100+100).
            List<PrintGridColumnDTO> temp = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){field="sheet_no", title="单号",hidden=false, width=139, orderIndex=0, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="branch_name", title="所属机构",hidden=false, width=139, orderIndex=1, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="approved", title="审核状态",hidden=false, width=68, orderIndex=2, align="center", halign="center", formatter="approved", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="sheet_amt", title="单据金额",hidden=false, width=118, orderIndex=3, align="left", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="sup_name", title="客户",hidden=false, width=100, orderIndex=4, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="oper_name", title="操作员",hidden=false, width=58, orderIndex=5, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="oper_date", title="操作日期",hidden=false, width=107, orderIndex=6, align="center", halign="center", formatter="date", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="confirm_manName", title="审核人",hidden=false, width=100, orderIndex=7, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="memo", title="备注",hidden=false, width=100, orderIndex=8, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
            };
            return temp;
        }
    }
}
