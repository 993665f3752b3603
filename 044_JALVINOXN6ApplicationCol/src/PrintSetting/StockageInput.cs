//名称：StockageInput
//时间：2018/10/30 17:30:26
//代码由终端应用框架自动生成，手动调整时请注意代码规范

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// StockageInput
    /// </summary>
    public class StockageInput : IPrintSettings
    {
        /// <summary>
        /// 获取列
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Builds nine new column entries, all visible, with orderIndex 0 to 8 following list
            // position. Each entry sets temp_no to -1 and sum to "0". No entry has a formatter, so
            // max_qty and min_qty carry an empty formatter string just like the text columns.
            // Alignment is set per entry: item_no, item_subno and min_qty are centred, while
            // max_qty and the rest are left-aligned. The widths total 1300.
            var columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO(){ temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 160, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 190, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_subno", title = "商品自编码", hidden = false, width = 160, orderIndex = 2, align = "center", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "max_qty", title = "库存上限", hidden = false, width = 190, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "min_qty", title = "库存下限", hidden = false, width = 160, orderIndex = 4, align = "center", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "place_no", title = "库位编码", hidden = false, width = 120, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "place_name", title = "库位名称", hidden = false, width = 120, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },

            };
            // Returns the list exactly as built, with no ShowPrintNum call.
            return columns;
        }
    }
}
