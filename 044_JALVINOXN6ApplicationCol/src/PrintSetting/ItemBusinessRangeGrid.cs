/*
 * Describes an eight-column item grid as PrintGridColumnDTO literals. Get returns them in a newly
 * built list on each call, so no state is shared between callers.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ItemBusinessRangeGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // These entries leave temp_no and sum unset and set hidden to false on all eight;
            // orderIndex matches list position 0 through 7. sup_type is the only right-aligned
            // column. item_no and measure_flag are the only entries with a non-empty formatter,
            // using sheetNo and measure.
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
            {
                 new PrintGridColumnDTO () { field= "item_no", title= "货号", width= 80, align= "left", halign= "center", formatter= "sheetNo", hidden=false,orderIndex=0},
                 new PrintGridColumnDTO () { field= "item_subno", title= "自编码", width= 100, align= "left", halign= "center", formatter= "", hidden=false,orderIndex=1},
                 new PrintGridColumnDTO () { field= "sup_type", title= "支持直配功能", width= 80, align= "right", halign= "center", formatter= "", hidden=false,orderIndex=2, }, 
                 new PrintGridColumnDTO () { field= "item_name", title= "品名", width= 200, align= "left", halign= "center", formatter= "", hidden=false,orderIndex=3},
                 new PrintGridColumnDTO () { field= "unit_no", title= "单位", width= 80, align= "left", halign= "center", formatter= "", hidden=false,orderIndex=4},
                 new PrintGridColumnDTO () { field= "item_size", title= "规格", width= 80, align= "left", halign= "center", formatter= "", hidden=false,orderIndex=5},
                 new PrintGridColumnDTO () { field= "purchase_spec", title= "进货规格", width= 80, align= "left", halign= "center", formatter= "", hidden=false,orderIndex=6},
                 new PrintGridColumnDTO () { field= "measure_flag", title= "计价方式", width= 80, align= "left", halign= "center", formatter= "measure", hidden=false,orderIndex=7}
            };

            // Callers receive the columns in declaration order.
            return PrintGridColumns;
        }
    }
}
