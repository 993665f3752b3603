/*
 * Lays out a query grid of request sheets between branches. The columns are sheet number, approval
 * status, sheet status, requesting branch and shipping branch, operator, operation date, approver,
 * approval-workflow status and memo. Get returns ten columns; memo is defined with hidden set to
 * true and all others are visible.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class YDQueryGrid : IPrintSettings
    {
        /// <summary>
        /// The status columns name their own formatters (approved, orderStatus, auditStatus) and
        /// oper_date uses date; the rest pass an empty formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths are narrow for the two status columns (45 and 50) and wider for names and
            // dates. temp_no -1 and sum "0" are set on every entry.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field = "sheet_no", title = "单号", hidden =false, width = 120, orderIndex = 0,align = "left",halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "approved", title = "审核状态", hidden =false, width = 45, orderIndex = 1,align = "center",halign = "center",formatter = "approved", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "order_status", title = "单据状态", hidden =false, width = 50, orderIndex = 2,align = "left",halign = "center",formatter = "orderStatus", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "branch_name", title = "要货分店", hidden =false, width = 90, orderIndex = 3,align = "left",halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "d_branch_name", title = "发货分店", hidden =false, width = 90, orderIndex = 5,align = "left",halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "oper_name", title = "操作员", hidden =false, width = 58, orderIndex = 6,align = "left",halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "oper_date", title = "操作日期", hidden =false, width = 107, orderIndex = 7,align = "center",halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "confirm_manName", title = "审核人", hidden =false, width = 58, orderIndex = 8,align = "left",halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "audit_status", title = "审批状态", hidden =false, width = 75,  orderIndex = 9,align = "left",halign = "center",formatter = "auditStatus", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "memo", title = "备注", hidden =true, width = 100, orderIndex = 10,align = "left",halign = "center", formatter = "", sum = "0" },
            };
            // A fresh list per call, so callers may change hidden flags without affecting other
            // callers.
            return columns;
        }
    }
}
