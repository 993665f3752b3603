//名称：StockageObjective
//时间：2018/10/30 17:32:50
//代码由终端应用框架自动生成，手动调整时请注意代码规范

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// StockageObjective
    /// </summary>
    public class StockageObjective : IPrintSettings
    {
        /// <summary>
        /// 获取列
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Builds twelve new column entries, all visible, and every one sets orderIndex to 0.
            // The written list order is therefore the only sequence this code expresses. Each
            // entry sets temp_no to -1 and sum to "0"; item_no is centred and the rest are
            // left-aligned. The field strings keep their mixed casing, such as branch_Name and
            // item_clsName, and any edit to them changes the key string the column carries. The
            // widths total 1280: 120 plus 150, eight columns at 100, and two at 105.
            var columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO(){ temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_subno", title = "商品自编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "max_qty", title = "库存上限", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "min_qty", title = "库存下限", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "仓库编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "branch_Name", title = "仓库", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "place_no", title = "库位编号", hidden = false, width = 105, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "place_name", title = "库位名称", hidden = false, width = 105, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_clsName", title = "类别", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_brand", title = "品牌", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },

            };
            // Returns the new list unchanged, with no ShowPrintNum call.
            return columns;
        }
    }
}
