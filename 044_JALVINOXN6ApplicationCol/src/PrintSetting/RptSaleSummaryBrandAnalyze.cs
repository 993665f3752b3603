/*
 * Supplies the default print-grid column layout for a per-brand sales analysis. It has two key
 * columns, brand code and brand name, then a group of five sale_ metric columns and two comparison
 * groups of six columns each, prefixed m2m_ and y2y_, for nineteen columns in all. Get builds a
 * new list of PrintGridColumnDTO objects on every call and returns it. It holds no state, so there
 * is no call order to keep. Titles repeat across the three groups, so only the prefix in field
 * tells one group's column from another's.
 */
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so a caller can fetch this layout through the interface in the
    /// same way as the other report layouts in this namespace.
    /// </summary>
    public class RptSaleSummaryBrandAnalyze : IPrintSettings
    {
        /// <summary>
        /// Takes no input and cannot return an empty list, because the nineteen entries are fixed
        /// in the code. Both the list and each DTO are created inside the call, so a caller may
        /// edit or reorder its copy without changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries land in the list in the order written here, so that order is what to keep
            // when adding a column. orderIndex is set on each entry: it reads 0, 1 and 2 for the
            // first three entries and 3 for every column after that.
            List<PrintGridColumnDTO> plist = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO {
     // Every entry in this list sets temp_no to -1, hidden to false, and both align and halign to
     // center. Only the two key columns leave formatter empty. Each metric column names its
     // formatter as a plain string, which the compiler does not check.
     temp_no=(decimal)-1,
     field = "item_brand",//品牌编号,
     title = "品牌编号",
     width= 80,
     align = "center",
     halign = "center",
     formatter = "",
     hidden = false,
     orderIndex=0
 },
 new PrintGridColumnDTO {temp_no=(decimal)-1,
     field = "item_brandname",//品牌名称,
     title = "品牌名称",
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

            // The caller receives the list just built and owns it from here.
            return plist;
        }
    }
}
