//名称：SowingPickingListGrid
//时间：2018/9/21 16:32:48
//代码由终端应用框架自动生成，手动调整时请注意代码规范

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// SowingPickingListGrid
    /// </summary>
    public class SowingPickingListGrid : IPrintSettings
    {
        /// <summary>
        /// 获取列
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO(){ field = "d_branch_no", title = "分店编码", width = 90, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 0 },
new PrintGridColumnDTO(){ field = "d_branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1 },
new PrintGridColumnDTO(){ field = "item_no", title = "货号", width = 103, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 2 },
new PrintGridColumnDTO(){ field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3 },
new PrintGridColumnDTO(){ field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 4 },
new PrintGridColumnDTO(){ field = "item_state", title = "拣货情况", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5 },
new PrintGridColumnDTO(){ field = "item_clsname", title = "类别名称", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5 },
new PrintGridColumnDTO(){ field = "item_clsno", title = "类别编码", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 6 },
new PrintGridColumnDTO(){ field = "unit_no", title = "单位", width = 44, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 7 },
new PrintGridColumnDTO(){ field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 8 },
new PrintGridColumnDTO(){ field = "large_qty", title = "箱数", width = 87, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 9 },
new PrintGridColumnDTO(){ field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 10 },
new PrintGridColumnDTO(){ field = "voucher_no", title = "源单号", width = 152, align = "left", halign = "center", formatter = "sheetNo", hidden = false, orderIndex = 11 },
new PrintGridColumnDTO(){ field = "org_large_qty", title = "源单箱数", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 12 },
new PrintGridColumnDTO(){ field = "org_real_qty", title = "源单数量", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 12 },
new PrintGridColumnDTO(){ field = "diff_qty", title = "差异数量", width = 80, align = "right", halign = "center", formatter = "qty", hidden = true, orderIndex = 13 },
new PrintGridColumnDTO(){ field = "send_flag", title = "发货状态", width = 60, align = "left", halign = "center", formatter = "send_flag", hidden = false, orderIndex = 13 },
new PrintGridColumnDTO(){ field = "place_no", title = "库位编号", width = 100, align = "left", halign = "center", formatter = "", hidden = true, orderIndex = 14 },
new PrintGridColumnDTO(){ field = "place_name", title = "库位名称", width = 100, align = "left", halign = "center", formatter = "", hidden = true, orderIndex = 15 },
new PrintGridColumnDTO(){ field = "business_type", title = "业务类型", width = 70, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 16 },
new PrintGridColumnDTO(){ field = "memo", title = "备注", width = 150, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 16 },

            };
            // Returns the list as built, with no ShowPrintNum call, so only the three entries
            // marked hidden above start hidden.
            return columns;
        }
    }
}
