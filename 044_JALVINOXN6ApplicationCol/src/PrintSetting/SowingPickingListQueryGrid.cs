//名称：SowingPickingListQueryGrid
//时间：2018/9/21 17:08:14
//代码由终端应用框架自动生成，手动调整时请注意代码规范

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// SowingPickingListQueryGrid
    /// </summary>
    public class SowingPickingListQueryGrid : IPrintSettings
    {
        /// <summary>
        /// 获取列
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Builds eight new column entries, all visible, with orderIndex 0 to 7 following list
            // position. temp_no and sum are left at the DTO's defaults. sheet_num is the only
            // right-aligned column and uses "qty". sheet_no uses "sheetNo". The two dates use
            // "date" but are left-aligned here, whereas SOQueryGrid centres them. The widths total
            // 840.
            var columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO(){ field = "sheet_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", hidden = false, orderIndex = 0 },
new PrintGridColumnDTO(){ field = "approved", title = "审核状态", width = 80, align = "left", halign = "center", formatter = "approved", hidden = false, orderIndex = 1 },
new PrintGridColumnDTO(){ field = "sheet_num", title = "源单数量", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 2 },
new PrintGridColumnDTO(){ field = "oper_id", title = "操作员", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3 },
new PrintGridColumnDTO(){ field = "oper_date", title = "操作日期", width = 100, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 4 },
new PrintGridColumnDTO(){ field = "confirm_manName", title = "审核人", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5 },
new PrintGridColumnDTO(){ field = "work_date", title = "审核日期", width = 100, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 6 },
new PrintGridColumnDTO(){ field = "memo", title = "备注", width = 150, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 7 },

            };
            // Returns the fresh list unchanged, with no ShowPrintNum call.
            return columns;
        }
    }
}
