/*
 * Gives the column layout for printing the stock report grouped by item class. Get creates
 * thirteen PrintGridColumnDTO entries each time it is called. item_clsno and item_clsname come
 * first as left-aligned text. After them come quantities formatted as "qty" and money columns
 * formatted as "amount", all right-aligned under centered headers.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Its list matches RptStockQueryBigClass entry for entry, including widths and orderIndex
    /// values.
    /// </summary>
    public class RptStockQueryClass : IPrintSettings
    {
        /// <summary>
        /// Takes no input and cannot vary its output, so two calls return equal but separate lists.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex climbs from 0 to 8, with 7 and 8 each used twice, once for a quantity and
            // once for its amount. After that, stpos_amt sits at 22 and nottax_amt at 40. All
            // entries carry temp_no -1, hidden false and sum "0", so none is hidden by default.
            List<PrintGridColumnDTO> m_list = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO{temp_no=-1,field = "item_clsno" , title = "类别编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "item_clsname"  , title = "类别名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_qty" , title = "库存数量", hidden = false, width = 90, orderIndex = 2, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "jcstock_qty" , title = "寄存库存", hidden = false, width = 90, orderIndex = 3, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "large_qty" , title = "装箱数", hidden = false, width = 90, orderIndex = 4, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_amt" , title = "库存金额", hidden = false, width = 90, orderIndex = 5, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "jcstock_amt" , title = "寄存库存金额", hidden = false, width = 90, orderIndex = 6, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "on_the_way_qty" , title = "机构在途库存", hidden = false, width = 80, orderIndex = 7, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "on_the_way_amt" , title = "机构在途库存金额", hidden = false, width = 120, orderIndex = 7, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "sum_stock_qty" , title = "合计库存", hidden = false, width = 80, orderIndex = 8, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "sum_stock_amt" , title = "合计库存金额", hidden = false, width = 100, orderIndex = 8, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stpos_amt" , title = "库存售价金额", hidden = false, width = 100, orderIndex = 22, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "nottax_amt" , title = "不含税库存金额", hidden = false, width = 100, orderIndex = 40, align = "right", halign ="center", formatter = "amount", sum = "0"},
                };

            // The caller receives the list in declaration order; nothing here sorts by orderIndex.
            return m_list;
        }
    }
}
