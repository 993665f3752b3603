/*
 * Builds the default print-grid column layout for a plan list as eleven PrintGridColumnDTO
 * entries. Get returns the list as built. The columns cover the plan's identity and then three
 * person-and-date pairs: operator, approver and stopper.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CompleteMaterialPlan : IPrintSettings
    {
        /// <summary>
        /// Each call builds a fresh list, so callers' edits never leak between calls.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 10 in list order. plan_no uses the sheetNo formatter, and
            // the two status columns use their own formatters, approveFlag and stopFlag. The three
            // date columns (oper_date, confirm_date, stop_date) all share width 135, centered text
            // and the date formatter. Person-name columns are left-aligned at width 100. No column
            // starts hidden.
            var tempList = new List<Application.Core.PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no = -1, field = "plan_no", title = "方案编码" ,hidden=false, width = 150 , orderIndex = 0 , align ="left",halign = "center",formatter = "sheetNo",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "plan_name", title = "方案名称" ,hidden=false, width = 120 , orderIndex = 1 , align ="left",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "plan_memo", title = "方案摘要" ,hidden=false, width = 180 , orderIndex = 2 , align ="left",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "approve_flag", title = "审核状态" ,hidden=false, width = 60 , orderIndex = 3 , align ="center",halign = "center",formatter = "approveFlag",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "stop_flag", title = "终止状态" ,hidden=false, width = 60 , orderIndex = 4 , align ="center",halign = "center",formatter = "stopFlag",sum = "0",},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_man", title = "操作员" ,hidden=false, width = 100 , orderIndex = 5 , align ="left",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期" ,hidden=false, width = 135 , orderIndex = 6 , align ="center",halign = "center",formatter = "date",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "confirm_man", title = "审核人" ,hidden=false, width = 100 , orderIndex = 7 , align ="left",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "confirm_date", title = "审核日期" ,hidden=false, width = 135 , orderIndex = 8 , align ="center",halign = "center",formatter = "date",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "stop_man", title = "终止人" ,hidden=false, width = 100 , orderIndex = 9 , align ="left",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "stop_date", title = "终止日期" ,hidden=false, width = 135 , orderIndex = 10 , align ="center",halign = "center",formatter = "date",sum = "0"}
            };
            // Returned without further processing; unlike CPQueryGrid,
            // ColomnsExtension.ShowPrintNum is not applied.
            return tempList;
        }
    }
}
