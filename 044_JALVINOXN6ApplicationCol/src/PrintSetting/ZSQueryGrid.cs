/*
 * Supplies print columns for a query of promotion-linked sheets. The columns are sheet number,
 * approval status, promotion number, total buy-threshold quantity, operator, operation date,
 * approver and memo. Get returns eight visible columns with orderIndex 1 to 8, one above list
 * position.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ZSQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // temp_no and sum are not set, so they take PrintGridColumnDTO's default values. The
            // formatters are sheetNo, approved, qty for sheet_qty and date for oper_date.
            // sheet_qty is left-aligned here.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { field = "sheet_no", title = "单号", width = 139,align ="left",halign="center", formatter = "sheetNo",hidden =false, orderIndex=1 },
                new PrintGridColumnDTO { field = "approved", title = "审核状态", width = 68,align ="center",halign="center",formatter = "approved",hidden =false, orderIndex=2 },
                new PrintGridColumnDTO { field = "plan_no", title = "促销单号", width = 176,align ="left",halign="center", formatter = "",hidden =false, orderIndex=3 },
                new PrintGridColumnDTO { field = "sheet_qty", title = "买满数量合计", width = 118,align ="left",halign="center", formatter = "qty",hidden =false, orderIndex=4 },
                new PrintGridColumnDTO { field = "oper_name", title = "操作员", width = 58,align ="left",halign="center", formatter = "" ,hidden =false,orderIndex=5},
                new PrintGridColumnDTO { field = "oper_date", title = "操作日期",width = 107,align ="center",halign="center", formatter = "date" ,hidden =false,orderIndex=6},
                new PrintGridColumnDTO { field = "confirm_manName", title = "审核人", width = 64, align ="left",halign="center", formatter = "",hidden =false, orderIndex=7},
                new PrintGridColumnDTO { field = "memo", title = "备注", width = 172, align ="left",halign="center", formatter = "" ,hidden =false, orderIndex=8}
            };
            // A new list each call.
            return columns;
        }
    }
}
