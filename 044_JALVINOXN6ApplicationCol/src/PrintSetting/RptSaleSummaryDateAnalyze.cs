/*
 * Supplies the default print-grid column layout for a per-date sales analysis. A single date key
 * column is followed by five sale_ columns and two six-column comparison groups prefixed m2m_ and
 * y2y_, eighteen columns in all. Get creates a new list of PrintGridColumnDTO objects each time it
 * is called and returns it. No state is shared between calls. Apart from the key column, the
 * fields, titles and formatters repeat the brand and category layouts.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so callers reach this date layout the same way as the other
    /// report layouts in this namespace.
    /// </summary>
    public class RptSaleSummaryDateAnalyze : IPrintSettings
    {
        /// <summary>
        /// Always yields the same eighteen columns. The list and each DTO are allocated inside the
        /// call, so a caller can alter its copy freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries appear in the order written. With only one key column, orderIndex jumps from
            // 0 on the date column to 2 on sale_amt, then stays at 3 for the rest, so position in
            // the list is the strict order.
            List<PrintGridColumnDTO> plist = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO {
     // As in every entry of this list, temp_no is -1, hidden is false and both alignments are
     // center. The date column's empty formatter leaves its value unformatted by name, while the
     // metric columns each name a formatter string.
     temp_no=(decimal)-1,
     field = "date",//日期,
     title = "日期",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "",
     hidden = false,
     orderIndex=0
 },

  new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "sale_amt",//销售,
     title = "销售",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "amt",
     hidden = false,
     orderIndex=2
 },
  new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "sale_percent",//占比,
     title = "占比",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "percentSymbol",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "sale_qty",//销量,
     title = "销量",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "qty",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "sale_profit",//利润,
     title = "利润",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "amt",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "sale_profit_percent",//毛利率,
     title = "毛利率",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "colorLabel",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "m2m_sale_amt",//销售,
     title = "销售",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "amt",
     hidden = false,
     orderIndex=3
 },
  new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "m2m_sale_percent",//占比,
     title = "占比",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "percentSymbol",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "m2m_sale_qty",//销量,
     title = "销量",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "qty",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "m2m_sale_profit",//利润,
     title = "利润",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "amt",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "m2m_sale_profit_percent",//毛利率,
     title = "毛利率",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "colorLabel",
     hidden = false,
     orderIndex=3
 },new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "m2m_inc_percent",//增长率,
     title = "增长率",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "incLabel",
     hidden = false,
     orderIndex=3
 },new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "y2y_sale_amt",//销售,
     title = "销售",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "amt",
     hidden = false,
     orderIndex=3
 },
  new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "y2y_sale_percent",//占比,
     title = "占比",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "percentSymbol",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "y2y_sale_qty",//销量,
     title = "销量",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "qty",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "y2y_sale_profit",//利润,
     title = "利润",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "amt",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "y2y_sale_profit_percent",//毛利率,
     title = "毛利率",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "colorLabel",
     hidden = false,
     orderIndex=3
 },
 new PrintGridColumnDTO { temp_no=(decimal)-1,
     field = "y2y_inc_percent",//增长率,
     title = "增长率",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "incLabel",
     hidden = false,
     orderIndex=3
 }
            };

            // Returns the eighteen-entry list just built; the method keeps no reference to it.
            return plist;
        }
    }
}
