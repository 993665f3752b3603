/*
 * Lists the print columns for a stock report grouped by brand. Get returns a new list of twelve
 * PrintGridColumnDTO entries, led by the item_brand code and the item_brandname name. There is no
 * stpos_amt column, so the sale-price amount is absent from this layout. After the total pair at
 * orderIndex 8, the next entry is nottax_amt at 40.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless like the other IPrintSettings classes here, so Get may be called any number of
    /// times.
    /// </summary>
    public class RptStockQueryBrand : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The quantity columns (stock_qty, jcstock_qty, large_qty, on_the_way_qty,
            // sum_stock_qty) use formatter "qty", and the amount columns use "amount". The two
            // leading text columns use an empty formatter and left alignment. The on_the_way pair
            // and the sum_stock pair each share one orderIndex, so orderIndex alone does not
            // separate the two members of either pair.
            List<PrintGridColumnDTO> m_list = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO{temp_no=-1,field = "item_brand" , title = "品牌编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "item_brandname"  , title = "品牌名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_qty" , title = "库存数量", hidden = false, width = 90, orderIndex = 2, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "jcstock_qty" , title = "寄存库存", hidden = false, width = 90, orderIndex = 3, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "large_qty" , title = "装箱数", hidden = false, width = 90, orderIndex = 4, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_amt" , title = "库存金额", hidden = false, width = 90, orderIndex = 5, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "jcstock_amt" , title = "寄存库存金额", hidden = false, width = 90, orderIndex = 6, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "on_the_way_qty" , title = "机构在途库存", hidden = false, width = 80, orderIndex = 7, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "on_the_way_amt" , title = "机构在途库存金额", hidden = false, width = 120, orderIndex = 7, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "sum_stock_qty" , title = "合计库存", hidden = false, width = 80, orderIndex = 8, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "sum_stock_amt" , title = "合计库存金额", hidden = false, width = 100, orderIndex = 8, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "nottax_amt" , title = "不含税库存金额", hidden = false, width = 100, orderIndex = 40, align = "right", halign ="center", formatter = "amount", sum = "0"},
                };

            // Returned as built, without sorting.
            return m_list;
        }
    }
}
