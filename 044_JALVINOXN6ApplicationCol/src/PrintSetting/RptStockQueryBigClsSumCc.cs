/*
 * Supplies the print column layout for a class-summary stock report. Get returns eight new
 * PrintGridColumnDTO entries with orderIndex 0 to 7 in declaration order. Unlike the per-class
 * detail layouts, every column except the last is left-aligned, and widths run from 110 to 150.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptStockQueryBigClsSumCc : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()

        {
            // Here stock_qty has an empty formatter rather than "qty". stock_per is the only
            // right-aligned column and also has no formatter. Every entry keeps temp_no -1 and sum
            // "0".
            List<PrintGridColumnDTO> m_list = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO{temp_no=-1,field = "item_clsno" , title = "类别编码", hidden = false, width = 110, orderIndex = 0, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "item_clsname"  , title = "类别名称", hidden = false, width = 130, orderIndex = 1, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_qty" , title = "库存数量", hidden = false, width = 110, orderIndex = 2, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_amt" , title = "成本金额", hidden = false, width = 150, orderIndex = 3, align = "left", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "notax_amt" , title = "不含税成本金额", hidden = false, width = 150, orderIndex = 4, align = "left", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "jxc_diff_amt" , title = "进销差价金额", hidden = false, width = 150, orderIndex = 5, align = "left", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_sale" , title = "库存售价金额", hidden = false, width = 150, orderIndex = 6, align = "left", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_per" , title = "库存占比", hidden = false, width = 150, orderIndex = 7, align = "right", halign ="center", formatter = "", sum = "0"},
                };

            // Nothing is cached; each call returns a new list.
            return m_list;
        }
    }
}
