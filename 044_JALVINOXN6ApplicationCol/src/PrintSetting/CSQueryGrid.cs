/*
 * Builds the default print-grid column layout for a warehouse sheet query as eleven
 * PrintGridColumnDTO entries. Get returns the list as built.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CSQueryGrid : IPrintSettings
    {
        /// <summary>
        /// A new list and new DTOs are created on every call, so callers can modify the result
        /// freely.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // sheet_amt is the only right-aligned column and uses the amount formatter. approved
            // and audit_status are separate status columns with the approved and auditStatus
            // formatters. oper_date is centered and uses the date formatter. memo starts hidden;
            // every other column is visible. All entries carry temp_no -1, a centered header and
            // sum "0".
            var tempList = new List<Application.Core.PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 120 , orderIndex = 0 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 45 , orderIndex = 1 ,formatter="approved",align="center",halign="center",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90 , orderIndex = 2 ,formatter="amount",align="right",halign="center",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "仓库编码", hidden = false, width = 80 , orderIndex = 3 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, width = 90 , orderIndex = 4 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_id", title = "操作员编码", hidden = false, width = 58 , orderIndex = 7,align="left",halign="center" ,formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员名称", hidden = false, width = 58 , orderIndex = 7 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 107 , orderIndex = 8 ,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 58 , orderIndex = 9 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "audit_status", title="审批状态",hidden = false,width=75,orderIndex=10,align="left",halign="center",formatter="auditStatus",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = true, width = 100 , orderIndex = 11,align="left",halign="center",formatter="",sum="0"}
                };
            // Returned without the ColomnsExtension.ShowPrintNum call that CPQueryGrid makes.
            return tempList;
        }
    }
}
