/*
 * Supplies the print column layout for an item sales summary report. Get builds a new list of
 * fifteen column definitions on every call and returns it, so no state is shared between calls or
 * callers. Each entry binds a data field to a header title, a width, a formatter and a display
 * position. Every column is visible and centred in both its cells and its header.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through its single Get method and holds no fields, so every
    /// instance yields the same layout.
    /// </summary>
    public class RptItemSkuSaleSummary : IPrintSettings
    {
        /// <summary>
        /// The list is created inside the method, so a caller may edit, hide or reorder the
        /// returned entries without changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 2 to 16 in list order, so no column here takes position 0 or 1.
            // Formatters follow the kind of value: the three price columns use price, average
            // discount uses percentSymbol, the sales, profit and stock amounts use amt, and the
            // three quantity columns use qty. The text columns and the return-rate and profit-rate
            // columns keep an empty formatter string, and every entry has temp_no -1.
            List<PrintGridColumnDTO> ui_SetColumn = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field = "item_no",title = "货号",width = 120,align = "center",halign = "center",formatter = "",hidden = false,orderIndex = 2},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_name",title = "品名",width = 120,align = "center",halign = "center",formatter = "",hidden = false,orderIndex = 3},
                new PrintGridColumnDTO(){temp_no = -1,field = "sale_way",title = "销售方式",width = 80,align = "center",halign = "center",formatter = "",hidden = false,orderIndex = 4},
                new PrintGridColumnDTO(){temp_no = -1,field = "avg_cost_price",title = "成本均价",width = 100,align = "center",halign = "center",formatter = PrintGridColumnFormatter.price,hidden = false,orderIndex = 5},
                new PrintGridColumnDTO(){temp_no = -1,field = "source_price",title = "参考零售价",width = 100,align = "center",halign = "center",formatter = PrintGridColumnFormatter.price,hidden = false,orderIndex = 6},
                new PrintGridColumnDTO(){temp_no = -1,field = "avg_sale_price",title = "成交均价",width = 100,align = "center",halign = "center",formatter = PrintGridColumnFormatter.price,hidden = false,orderIndex = 7},
                new PrintGridColumnDTO(){temp_no = -1,field = "avg_discount",title = "平均折扣",width = 100,align = "center",halign = "center",formatter = PrintGridColumnFormatter.percentSymbol,hidden = false,orderIndex = 8},
                new PrintGridColumnDTO(){temp_no = -1,field = "so_amt",title = "销售金额",width = 100,align = "center",halign = "center",formatter = PrintGridColumnFormatter.amt,hidden = false,orderIndex = 9},
                new PrintGridColumnDTO(){temp_no = -1,field = "so_qty",title = "销售数量",width = 100,align = "center",halign = "center",formatter = PrintGridColumnFormatter.qty,hidden = false,orderIndex = 10},
                new PrintGridColumnDTO(){temp_no = -1,field = "valid_so_qty",title = "有效数量",width = 100,align = "center",halign = "center",formatter = PrintGridColumnFormatter.qty,hidden = false,orderIndex = 11},
                new PrintGridColumnDTO(){temp_no = -1,field = "pos_ret_rate",title = "退货率",width = 100,align = "center",halign = "center",formatter = "",hidden = false,orderIndex = 12},
                new PrintGridColumnDTO(){temp_no = -1,field = "avg_profit_amt",title = "毛利",width = 80,align = "center",halign = "center",formatter = PrintGridColumnFormatter.amt,hidden = false,orderIndex = 13},
                new PrintGridColumnDTO(){temp_no = -1,field = "profit_rate",title = "毛利率",width = 100,align = "center",halign = "center",formatter = "",hidden = false,orderIndex = 14},
                new PrintGridColumnDTO(){temp_no = -1,field = "stock_qty",title = "库存",width = 80,align = "center",halign = "center",formatter = PrintGridColumnFormatter.qty,hidden = false,orderIndex = 15},
                new PrintGridColumnDTO(){temp_no = -1,field = "stock_amt",title = "库存金额",width = 100,align = "center",halign = "center",formatter = PrintGridColumnFormatter.amt,hidden = false,orderIndex = 16},
            };
            // The fifteen entries come back in declaration order, which is also their ascending
            // orderIndex.
            return ui_SetColumn;
        }
    }
}
