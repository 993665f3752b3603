/*
 * Holds an eight-column detail layout of item, unit, quantity and packing fields as
 * PrintGridColumnDTO literals. Get creates a new list on every call, so callers never share or
 * change a common instance.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get as its only member and declares no fields.
    /// </summary>
    public class TPGrid:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex equals list position 0 to 7, and every entry is visible with temp_no -1
            // and sum "0". large_qty and real_qty use the qty formatter and package_ratio uses
            // amount. These three are right-aligned, while the text columns are left-aligned with
            // empty formatters.
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO () { temp_no=-1,field= "item_no", title= "货号",  hidden= false, width= 120, orderIndex=0, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "item_name", title= "品名",  hidden= false, width= 45, orderIndex=1, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "unit_no", title= "单位",  hidden= false, width= 45, orderIndex=2, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "item_size", title= "规格",  hidden= false, width= 120, orderIndex=3, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "large_qty", title= "箱数",  hidden= false, width= 120, orderIndex=4, align= "right", halign= "center", formatter= "qty", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "real_qty", title= "数量",  hidden= false, width= 58, orderIndex=5, align= "right", halign= "center", formatter= "qty", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "package_ratio", title= "包装率",  hidden= false, width= 107, orderIndex=6, align= "right", halign= "center", formatter= "amount", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "memo", title= "备注",  hidden= false, width= 107, orderIndex=7, align= "left", halign= "center", formatter= "", sum= "0" }
            };

            // The list is returned unsorted, in the order shown above.
            return PrintGridColumns;
        }
    }
}
