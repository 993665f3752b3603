/*
 * Describes the grid columns for repurchase marketing plans as eleven visible PrintGridColumnDTO
 * entries whose orderIndex runs 0 to 10 in list order. A new list is built on each call, so the
 * returned objects belong to the caller.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class VipRepurchaseMarketing : IPrintSettings
    {
        /// <summary>
        /// Every entry sets temp_no to -1 and sum to "0". Widths add up to 150 + 120 + 180 + 2 × 60
        /// + 3 × 100 + 3 × 135 = 1275.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // plan_no uses the "sheetNo" formatter name, and the two status flags have their own
            // names, "approveFlag" and "stopFlag", each centered at width 60. The three people
            // columns (oper_man, confirm_man, stop_man) are left-aligned at width 100. Each is
            // followed by its date column, centered at width 135 with the "date" formatter name.
            var result = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "plan_no", title = "方案编码", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "sheetNo", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "plan_name", title = "方案名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "plan_memo", title = "方案摘要", hidden = false, width = 180, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "approve_flag", title = "审核状态", hidden = false, width = 60, orderIndex = 3, align = "center", halign = "center", formatter = "approveFlag", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "stop_flag", title = "终止状态", hidden = false, width = 60, orderIndex = 4, align = "center", halign = "center", formatter = "stopFlag", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "oper_man", title = "操作员", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 135, orderIndex = 6, align = "center", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "confirm_man", title = "审核人", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "confirm_date", title = "审核日期", hidden = false, width = 135, orderIndex = 8, align = "center", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "stop_man", title = "终止人", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "stop_date", title = "终止日期", hidden = false, width = 135, orderIndex = 10, align = "center", halign = "center", formatter = "date", sum = "0" }
            };
            return result;
        }
    }
}
