/*
 * Defines a six-column grid layout keyed by branch_no and returns it from Get as a new
 * PrintGridColumnDTO list on every call. No state is held between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ItemBusinessRangeQueryGrid:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows list position from 0 to 5, and hidden is false on every entry.
            // sup_count is the only right-aligned column and uses the qty formatter. memo is the
            // widest column at 500.
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO () { field= "branch_no", title= "分店编码", width= 100, align= "left", halign= "center", formatter= "sheetNo", hidden=false,orderIndex=0},
                new PrintGridColumnDTO () { field= "branch_name", title= "分店名称", width= 150, align= "left", halign= "center", formatter= "", hidden=false,orderIndex=1},
                new PrintGridColumnDTO () { field= "sup_count", title= "支持直配总商品数", width= 120, align= "right", halign= "center", formatter= "qty", hidden=false,orderIndex=2, }, 
                new PrintGridColumnDTO () { field= "oper_id", title= "操作人", width= 100, align= "left", halign= "center", formatter= "", hidden=false,orderIndex=3},
                new PrintGridColumnDTO () { field= "oper_date", title= "操作日期", width= 100, align= "left", halign= "center", formatter= "date", hidden=false,orderIndex=4},
                new PrintGridColumnDTO () { field= "memo", title= "备注", width= 500, align= "left", halign= "center", formatter= "", hidden=false,orderIndex=5}
            };

            return PrintGridColumns;
        }
    }
}
