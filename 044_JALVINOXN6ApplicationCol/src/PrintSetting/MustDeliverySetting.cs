/*
 * Supplies an eight-column layout pairing branch, item and item class fields, built fresh as
 * PrintGridColumnDTO literals each time Get runs.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Declared internal, so only code in the same assembly can refer to it by name, unlike the
    /// public grid classes beside it.
    /// </summary>
    internal class MustDeliverySetting : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The eight entries differ only in field, title and width. All of them are
            // left-aligned and have an empty formatter, hidden false, temp_no -1 and sum as the
            // string "0". orderIndex equals list position, so sorting by it keeps this order.
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO () { temp_no=-1,field= "branch_no", title= "机构编码",  hidden= false, width= 80, orderIndex=0, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "branch_name", title= "机构名称",  hidden= false, width= 120, orderIndex=1, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "item_no", title= "商品编号",  hidden= false, width= 100, orderIndex=2, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "item_name", title= "商品名称",  hidden= false, width= 120, orderIndex=3, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "must_qty", title= "必配数量",  hidden= false, width= 60, orderIndex=4, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "dy_flag", title= "要货必配",  hidden= false, width= 60, orderIndex=5, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "item_clsno", title= "类别编号",  hidden= false, width= 100, orderIndex=6, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "item_clsname", title= "类别名称",  hidden= false, width= 120, orderIndex=7, align= "left", halign= "center", formatter= "", sum= "0" }
            };

            // Returns the newly built list unchanged, so editing it affects no other call.
            return PrintGridColumns;
        }
    }
}
