/*
 * Describes the ten print columns of the DMQuery grid as PrintGridColumnDTO entries; it holds no
 * state and rebuilds the list on each call to Get.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DMQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Each call allocates a fresh list and fresh DTOs, so any change a caller makes stays
        /// local to that result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Column order follows orderIndex 0 to 9, matching list position. memo is the only
            // hidden column, so all ten widths add to 1179 and the nine shown add to 1179 - 270 =
            // 909. approved and stop_flag use the formatter keys "approved" and "stoped", and the
            // three date fields use "date". Status and date columns are center-aligned, while
            // sheet_no and the name columns are left-aligned.
            List<PrintGridColumnDTO> headList = new List<PrintGridColumnDTO>{
                    new PrintGridColumnDTO() { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 169, orderIndex = 0, align = "left", halign = "center", formatter="", sum="0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 55, orderIndex = 1, align = "center", halign = "center", formatter="approved", sum="0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "stop_flag", title = "终止状态", hidden = false, width = 55, orderIndex = 2, align = "center", halign = "center", formatter="stoped", sum="0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 90, orderIndex = 3, align = "left", halign = "center", formatter="", sum="0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 120, orderIndex = 4, align = "center", halign = "center", formatter="date", sum="0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center", formatter="", sum="0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "confirm_date", title = "审核日期", hidden = false, width = 120, orderIndex = 6, align = "center", halign = "center", formatter="date", sum="0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "stop_manName", title = "终止人", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center", formatter="", sum="0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "stop_date", title = "终止日期", hidden = false, width = 120, orderIndex = 8, align = "center", halign = "center", formatter="date", sum="0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "备注", hidden = true, width = 270, orderIndex = 9, align = "center", halign = "center", formatter="", sum="0" }
            };
            return headList;
        }
    }
}
