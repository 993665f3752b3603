/*
 * Returns, through IPrintSettings, the nine column definitions of the ItemOutDis grid: five shown
 * item columns followed by four hidden ones. Get builds the list anew on each call and keeps no
 * state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ItemOutDis : IPrintSettings
    {
        /// <summary>
        /// Each call yields a new list, so a caller can toggle hidden or change widths on its own
        /// copy.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets orderIndex to 0, so the columns differ in sequence only by their
            // position in this list. The first five, item_no through item_clsno, are visible and
            // 120+150+100+100+100 = 570 wide. item_brand, sale_price, item_size and main_supcust
            // are hidden and add 400 more. No column names a formatter.
            List<PrintGridColumnDTO> headList = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_flag", title = "状态", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_price", title = "零售价", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "main_supcust", title = "供应商编码", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" }
            };

            return headList;
        }
    }
}
