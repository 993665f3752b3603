/*
 * Returns the column definitions for a grid that lists picking-list sheets: sheet number, approval
 * state, branch, source sheet count, operator, operation date, approver, approval date and memo.
 * It leaves temp_no and sum unset, so those keep the DTO's defaults.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class FruitPickingListQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Each call builds and returns a new list of new column objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        { 
            // Ten visible columns, with orderIndex 0 to 9 in list order. Both date columns use the
            // date formatter. sheet_num is the only right-aligned column and uses qty.
            List<PrintGridColumnDTO> temp = new List<PrintGridColumnDTO>(){
				new PrintGridColumnDTO(){ field="sheet_no", title="单号", width=150, align="left", halign="center", formatter="sheetNo", hidden=false, orderIndex=0},
				new PrintGridColumnDTO(){ field="approved", title="审核状态", width=80, align="left", halign="center", formatter="approved", hidden=false, orderIndex=1},
				new PrintGridColumnDTO(){ field="branch_no", title="分店编码", width=90, align="left", halign="center", formatter="", hidden=false, orderIndex=2},
				new PrintGridColumnDTO(){ field="branch_name", title="分店名称", width=120, align="left", halign="center", formatter="", hidden=false, orderIndex=3},
				new PrintGridColumnDTO(){ field="sheet_num", title="源单数量", width=80, align="right", halign="center", formatter="qty", hidden=false, orderIndex=4},
				new PrintGridColumnDTO(){ field="oper_id", title="操作员", width=80, align="left", halign="center", formatter="", hidden=false, orderIndex=5},
				new PrintGridColumnDTO(){ field="oper_date", title="操作日期", width=100, align="left", halign="center", formatter="date", hidden=false, orderIndex=6},
				new PrintGridColumnDTO(){ field="confirm_manName", title="审核人", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=7},
				new PrintGridColumnDTO(){ field="work_date", title="审核日期", width=100, align="left", halign="center", formatter="date", hidden=false, orderIndex=8},
				new PrintGridColumnDTO(){ field="memo", title="备注", width=150, align="left", halign="center", formatter="", hidden=false, orderIndex=9},
            };
            return temp;
        }
    }
}
