/*
 * Describes the printable columns of a stock report grouped by item class through one
 * IPrintSettings implementation. Its Get builds thirteen PrintGridColumnDTO entries: two
 * left-aligned text key columns followed by eleven right-aligned quantity and amount columns under
 * centered headers. No state is kept between calls, and the initializer is written in the same
 * sequence as its orderIndex values, so reading it from top to bottom gives the column layout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields. Its column list matches the one in RptStockQueryClass entry for entry, so a
    /// layout change meant for both must be made in both files.
    /// </summary>
    public class RptStockQueryBigClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Each call allocates a new list, so a caller may edit or reorder the result without
            // affecting later calls. The in-transit pair shares orderIndex 7 and the total pair
            // shares 8, while the last two entries jump to 22 and 40, so the indexes are not a
            // dense 0..n-1 sequence.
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

            // The list is returned without sorting, so its order is the declaration order above.
            return m_list;
        }
    }
}
