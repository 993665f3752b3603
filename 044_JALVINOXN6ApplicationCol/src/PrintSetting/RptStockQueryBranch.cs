/*
 * Defines the print columns for a stock report keyed by branch, with branch_no and branch_name as
 * the two left-aligned leading columns. Get builds and returns a new list of thirteen
 * PrintGridColumnDTO entries on each call. The other eleven entries are right-aligned quantity and
 * amount columns under centered headers, and their formatter is "qty" or "amount".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless. Its list differs from the class-grouped layouts only in the first two fields and
    /// titles and in the stpos_amt entry.
    /// </summary>
    public class RptStockQueryBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no to -1, hidden to false and sum to the string "0". Widths
            // range from 80 to 120, and on_the_way_amt is the only column at 120. Here stpos_amt
            // takes orderIndex 9 and width 80, right after the total pair at 8, while nottax_amt
            // still jumps to 40.
            List<PrintGridColumnDTO> m_list = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO{temp_no=-1,field = "branch_no" , title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "branch_name"  , title = "分店名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_qty" , title = "库存数量", hidden = false, width = 90, orderIndex = 2, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "jcstock_qty" , title = "寄存库存", hidden = false, width = 90, orderIndex = 3, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "large_qty" , title = "装箱数", hidden = false, width = 90, orderIndex = 4, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_amt" , title = "库存金额", hidden = false, width = 90, orderIndex = 5, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "jcstock_amt" , title = "寄存库存金额", hidden = false, width = 90, orderIndex = 6, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "on_the_way_qty" , title = "机构在途库存", hidden = false, width = 80, orderIndex = 7, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "on_the_way_amt" , title = "机构在途库存金额", hidden = false, width = 120, orderIndex = 7, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "sum_stock_qty" , title = "合计库存", hidden = false, width = 80, orderIndex = 8, align = "right", halign ="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "sum_stock_amt" , title = "合计库存金额", hidden = false, width = 100, orderIndex = 8, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stpos_amt" , title = "库存售价金额", hidden = false, width = 80, orderIndex = 9, align = "right", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "nottax_amt" , title = "不含税库存金额", hidden = false, width = 100, orderIndex = 40, align = "right", halign ="center", formatter = "amount", sum = "0"},
                };

            // Returned unsorted, in declaration order.
            return m_list;
        }
    }


}
