/*
 * Supplies the print grid columns for a document query grid whose rows list documents with
 * approval details. Get returns ten PrintGridColumnDTO entries with orderIndex 0 to 9 in list
 * order: document number, approval state, region code and name, operator, operation date,
 * approver, approval date, originating unit and memo. A new list is built per call, with no shared
 * state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class SCQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All columns are left-aligned with centred headers, temp_no -1, hidden false and sum
            // "0". sheet_no uses the sheetNo formatter key, approved uses approved, and both date
            // columns use date. Every other column has no formatter. Widths are per-column values
            // ranging from 58 for the operator to 176 for the region name.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="sheet_no",title="单号",hidden=false, width=139, orderIndex=0,  align="left", halign="center", formatter="sheetNo", sum="0" },
new PrintGridColumnDTO{temp_no=-1,field="approved",title="审核状态",hidden=false, width=68, orderIndex=1,  align="left", halign="center", formatter="approved", sum="0" },
new PrintGridColumnDTO{temp_no=-1,field="branch_clsno",title="区域编码",hidden=false, width=118, orderIndex=2,  align="left", halign="center", formatter="", sum="0" },
new PrintGridColumnDTO{temp_no=-1,field="branch_clsname",title="区域名称",hidden=false, width=176, orderIndex=3,  align="left", halign="center", formatter="", sum="0" },
new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="操作员",hidden=false, width=58, orderIndex=4,  align="left", halign="center", formatter="", sum="0" },
new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="操作日期",hidden=false, width=107, orderIndex=5,  align="left", halign="center", formatter="date", sum="0" },
new PrintGridColumnDTO{temp_no=-1,field="confirm_manName",title="审核人",hidden=false, width=64, orderIndex=6,  align="left", halign="center", formatter="", sum="0" },
new PrintGridColumnDTO{temp_no=-1,field="work_date",title="审核日期",hidden=false, width=107, orderIndex=7,  align="left", halign="center", formatter="date", sum="0" },
new PrintGridColumnDTO{temp_no=-1,field="branch_flag",title="制单机构",hidden=false, width=64, orderIndex=8,  align="left", halign="center", formatter="", sum="0" },
new PrintGridColumnDTO{temp_no=-1,field="memo",title="备注",hidden=false, width=172, orderIndex=9,  align="left", halign="center", formatter="", sum="0" },

               };
            return dtoList;
        }

    }
}
