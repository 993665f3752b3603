/*
 * Supplies the 4 default print columns for the picking-time settings query list: sheet_no,
 * oper_id, oper_date and memo, all visible and left-aligned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation.
    /// </summary>
    public class PickingItemTimeSetQueryGrid : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 3, matching list position. sheet_no uses the "sheetNo" formatter,
        /// oper_date uses "date", and the others have none.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> pgColList = new List<PrintGridColumnDTO> {
                                           new PrintGridColumnDTO { field = "sheet_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", hidden = false, orderIndex = 0 },
                            new PrintGridColumnDTO { field = "oper_id", title = "操作员", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1 },
                            new PrintGridColumnDTO { field = "oper_date", title = "操作日期", width = 100, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 2 },
                            new PrintGridColumnDTO { field = "memo", title = "备注", width = 150, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3 }

            };
            // A new list is built on every call.
            return pgColList;
        }
    }
}
