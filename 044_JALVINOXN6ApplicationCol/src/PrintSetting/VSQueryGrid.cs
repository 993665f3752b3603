/*
 * Supplies the fixed column layout for a plan query grid as a list of PrintGridColumnDTO entries,
 * one per column, through the IPrintSettings contract. Get builds a new list and new DTO objects
 * on every call, so a caller can change widths, visibility or order in its result without changing
 * what the next call returns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class VSQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Every column sets temp_no to -1 and sum to "0". Headers are always centered, but cell
        /// text is centered only for the two status columns and left-aligned everywhere else.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // There are twelve visible columns with a total width of 140 + 150 + 10 × 80 = 1090.
            // The orderIndex values skip 1, 7 and 8, but they rise in the same order as the list,
            // so sorting by orderIndex keeps this sequence. IsApproved and IsStopped share the
            // "approved" formatter name, and the five date fields share "date".
            var result = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "SheetNo", title = "方案编号", hidden = false, width = 140, orderIndex = 0, align = "left", halign = "center", formatter = "PlanNo", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "SheetMemo", title = "方案名称", hidden = false, width = 150, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "IsApproved", title = "审核状态", hidden = false, width = 80, orderIndex = 3, align = "center", halign = "center", formatter = "approved", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "IsStopped", title = "终止状态", hidden = false, width = 80, orderIndex = 4, align = "center", halign = "center", formatter = "approved", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "BeginDate", title = "促销起始日期", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "EndDate", title = "促销结束日期", hidden = false, width = 80, orderIndex = 6, align = "left", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "OperDate", title = "操作日期", hidden = false, width = 80, orderIndex = 9, align = "left", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "OperMan", title = "操作员", hidden = false, width = 80, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "ConfirmDate", title = "审核日期", hidden = false, width = 80, orderIndex = 11, align = "left", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "ConfirmMan", title = "审核人", hidden = false, width = 80, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "StopDate", title = "终止日期", hidden = false, width = 80, orderIndex = 13, align = "left", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "StopMan", title = "终止人", hidden = false, width = 80, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            return result;
        }
    }
}
