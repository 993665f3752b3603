/*
 * Supplies the default print-grid column layout for a per-month sales analysis. One month key
 * column is followed by five sale_ columns and two six-column comparison groups prefixed m2m_ and
 * y2y_, eighteen columns in all. Get allocates a new list of PrintGridColumnDTO objects per call
 * and returns it, with no shared state and no call order to respect. Only the key field and title
 * differ from the date layout; every metric column matches it.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so callers obtain this month layout through the interface like
    /// the other report layouts here.
    /// </summary>
    public class RptSaleSummaryMonthAnalyze : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and returns the same eighteen columns each time. Because the list and
        /// its DTOs are created here on each call, changes a caller makes never leak into the next
        /// call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List position follows the initializer order below. orderIndex is 0 on month, 2 on
            // sale_amt and 3 on every later column, so a new column belongs at the list position
            // where it should print.
            List<PrintGridColumnDTO> plist = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO {
     // Every entry in this list uses temp_no -1, hidden false and center alignment for both cell
     // and header. The month key column has an empty formatter, and each metric column names its
     // formatter as a string the compiler does not verify.
     temp_no=(decimal)-1,
     field = "month",//月份,
     title = "月份",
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

            // Hands the freshly built eighteen-column list back to the caller.
            return plist;
        }
    }
}
