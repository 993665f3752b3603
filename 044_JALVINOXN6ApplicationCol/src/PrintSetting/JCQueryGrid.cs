/*
 * Lists, for IPrintSettings, the eight print columns of the JCQuery grid, built fresh on each call
 * with no stored state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 分拣结果报表设置
    /// </summary>
    public class JCQueryGrid :IPrintSettings
    {
        /// <summary>
        /// 获取表头设置列表
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the other grid classes beside it, these entries leave temp_no and sum unset,
            // so they keep whatever defaults PrintGridColumnDTO declares. orderIndex follows list
            // order 0 to 7, and the widths total 150+80+80+80+100+100+100+150 = 840. branch_name
            // alone is right-aligned, and sheet_no uses the "sheetNo" formatter key.
            List<PrintGridColumnDTO> headList = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { @field = "sheet_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", hidden = false, orderIndex = 0 },
                new PrintGridColumnDTO() { @field = "approved", title = "审核状态", width = 80, align = "left", halign = "center", formatter = "approved", hidden = false, orderIndex = 1 },
                new PrintGridColumnDTO() { @field = "branch_name", title = "分拣分店", width = 80, align = "right", halign = "center", formatter = "", hidden = false, orderIndex = 2},
                new PrintGridColumnDTO() { @field = "oper_id", title = "操作员", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3 },
                new PrintGridColumnDTO() { @field = "oper_date", title = "操作日期", width = 100, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 4 },
                new PrintGridColumnDTO() { @field = "confirm_manName", title = "审核人", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5 },
                new PrintGridColumnDTO() { @field = "work_date", title = "审核日期", width = 100, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 6  },
                new PrintGridColumnDTO() { @field = "memo", title = "备注", width = 150, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 7}
            };
            // The caller receives a list that no other call shares.
            return headList;
        }
    }
}
