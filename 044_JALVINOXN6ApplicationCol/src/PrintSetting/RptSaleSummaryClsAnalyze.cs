/*
 * Supplies the default print-grid column layout for a per-category sales analysis. It has two key
 * columns, category code and category name, then five sale_ columns and two six-column comparison
 * groups prefixed m2m_ and y2y_, for nineteen columns in all. Get constructs a new list of
 * PrintGridColumnDTO objects on each call and returns it, with no shared state or required call
 * order. The metric fields and formatters match the brand layout column for column; only the two
 * key fields differ.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so this layout can be obtained through the interface like the
    /// other report layouts here.
    /// </summary>
    public class RptSaleSummaryClsAnalyze : IPrintSettings
    {
        /// <summary>
        /// Never returns an empty list. The nineteen entries are written out in the code, and the
        /// list and its DTOs are new on each call, so edits a caller makes do not carry over to the
        /// next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Column sequence in the list follows the order of these initializers. orderIndex is
            // 0, 1 and 2 for the first three entries and 3 for every later one, so the initializer
            // order is the one to preserve when inserting a column.
            List<PrintGridColumnDTO> plist = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO {
     // Each entry sets temp_no to -1, hidden to false, and align and halign to center. The key
     // columns have an empty formatter, while metric columns use amt, percentSymbol, qty,
     // colorLabel or incLabel. Those are plain strings with no compile-time check.
     temp_no=(decimal)-1,
     field = "item_clsno",//类别编号,
     title = "类别编号",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "",
     hidden = false,
     orderIndex=0
 },
 new PrintGridColumnDTO {temp_no=(decimal)-1,
     field = "item_clsname",//类别名称,
     title = "类别名称",
     width= 120,
     align = "center",
     halign = "center",
     formatter = "",
     hidden = false,
     orderIndex=1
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

            // Returns the newly built list to the caller, which owns it.
            return plist;
        }
    }
}
