/*
 * Gives the column layout for a grid of sheets with approval state, amount, sending branch,
 * receiving warehouse, operator, operation and approval dates, approver, audit status, memo and
 * source sheet number. Get builds twelve PrintGridColumnDTO entries per call and keeps no state
 * between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DIQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on every call, so callers may change it freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex matches list position from 0 to 11. memo is the only column in these
            // layouts with hidden set to true. Its width of 100 still counts toward the 1060
            // total, leaving 960 across the eleven visible columns.
            List<PrintGridColumnDTO> content = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO()
                {temp_no=-1,field="sheet_no",title="单号",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="approved",title="审核状态",hidden=false,width=45,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="sheet_amt",title="单据金额",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="branch_name",title="发货分店",hidden=false,width=90,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="d_branch_name",title="调入仓库",hidden=false,width=90,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=6,align="center",halign="center",formatter="date",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="work_date",title="审核日期",hidden=false,width=107,orderIndex=7,align="center",halign="center",formatter="date",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=58,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="audit_status",title="审批状态",hidden=false,width=75,orderIndex=9,align="left",halign="center",formatter="auditStatus",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="memo",title="备注",hidden=true,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="voucher_no",title="原单号",hidden=false,width=120,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
			};

            // sheet_amt is right-aligned with the amount formatter. oper_date and work_date are
            // centered with the date formatter. approved and audit_status each use their own named
            // formatter.
            return content;
        }
    }
}
