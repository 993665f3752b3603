/*
 * Supplies a five-column tax group layout as PrintGridColumnDTO literals, newly created each time
 * Get is called.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class TaxGroupGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {

            // All five entries are left-aligned and visible, with an empty formatter, temp_no -1
            // and sum "0". orderIndex runs 0 to 4, matching list position.
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO () { temp_no=-1,field= "group_id", title= "分组号",  hidden= false, width= 80, orderIndex=0, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "group_name", title= "分组名称",  hidden= false, width= 120, orderIndex=1, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "merchant_no", title= "商户号",  hidden= false, width= 100, orderIndex=2, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "merchant_tin", title= "税号",  hidden= false, width= 150, orderIndex=3, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "memo", title= "备注",  hidden= false, width= 150, orderIndex=4, align= "left", halign= "center", formatter= "", sum= "0" }
            };

            // Returned as built, in declaration order.
            return PrintGridColumns;
        }
    }
}
