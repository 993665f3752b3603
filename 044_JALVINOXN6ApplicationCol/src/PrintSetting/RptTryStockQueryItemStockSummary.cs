/*
 * Supplies the default print column layout for an item-level stock summary grid, with one column
 * descriptor for each item attribute, stock figure and category or brand field. The class
 * implements IPrintSettings through a single parameterless Get. Get holds no state and builds the
 * whole list from literals, so every call yields the same fourteen columns in the same order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptTryStockQueryItemStockSummary : IPrintSettings
    {
        /// <summary>
        /// Returns a freshly built list on each call, so a caller can reorder, hide or resize
        /// columns in its copy without affecting the results of later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 13 with no gaps and matches list position. Text columns
            // align left. stock_qty and large_qty use the qty formatter and stock_amt uses the
            // amount formatter, and these three are right-aligned. Every header is centred, and
            // every column is visible and carries temp_no -1 and sum "0".
            var result = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 100,orderIndex = 0,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 120,orderIndex = 1,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 120,orderIndex = 2,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_rem", title = "助记码", hidden = false, width = 120,orderIndex = 3 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_supcust", title = "第三方编码", hidden = false, width = 150,orderIndex = 4,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 90,orderIndex = 5,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 90,orderIndex = 6,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "stock_qty", title = "库存数量", hidden = false, width = 90,orderIndex = 7 ,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "large_qty", title = "箱装数", hidden = false, width = 90,orderIndex = 8 ,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "stock_amt", title = "库存金额", hidden = false, width = 90,orderIndex = 9,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别", hidden = false, width = 110,orderIndex = 10,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 110,orderIndex = 11 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌", hidden = false, width = 90,orderIndex = 12,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 90,orderIndex = 13,align="left",halign="center",formatter = "",sum="0"},
            };
            // Nothing is filtered by caller or settings, so the list always holds exactly these
            // fourteen entries.
            return result;
        }

    }
}
