/*
 * Provides the print layout for a brand-summary stock report, using item_brand and code_name as
 * the key columns. Get returns eight new PrintGridColumnDTO entries numbered 0 to 7 in declaration
 * order. All columns are left-aligned except the final stock_per column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptStockQueryCodeSumCc : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()

        {
            // The column set matches RptStockQueryBigClsSumCc except for the first two fields and
            // titles and for stock_per, which here uses the "amount" formatter instead of an empty
            // one. stock_qty keeps an empty formatter.
            List<PrintGridColumnDTO> m_list = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO{temp_no=-1,field = "item_brand" , title = "品牌编码", hidden = false, width = 110, orderIndex = 0, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "code_name"  , title = "品牌名称", hidden = false, width = 130, orderIndex = 1, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_qty" , title = "库存数量", hidden = false, width = 110, orderIndex = 2, align = "left", halign ="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_amt" , title = "成本金额", hidden = false, width = 150, orderIndex = 3, align = "left", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "notax_amt" , title = "不含税成本金额", hidden = false, width = 150, orderIndex = 4, align = "left", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "jxc_diff_amt" , title = "进销差价金额", hidden = false, width = 150, orderIndex = 5, align = "left", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_sale" , title = "库存售价金额", hidden = false, width = 150, orderIndex = 6, align = "left", halign ="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO{temp_no=-1,field = "stock_per" , title = "库存占比", hidden = false, width = 150, orderIndex = 7, align = "right", halign ="center", formatter = "amount", sum = "0"},
                };

            // Each call returns a new list, and every entry keeps temp_no -1 and sum "0".
            return m_list;
        }
    }
}
