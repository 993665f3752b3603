/*
 * Gives the print layout for a per-item replenishment view of receiving branches, with in-transit
 * quantity (qs_qty) and stock quantity. Get returns seven columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptReplenishTraceDO : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 6 in list order. The two quantity columns align right with the
            // qty formatter and use the narrower widths 79 and 67. Every other column is
            // left-aligned text.
            List<Core.PrintGridColumnDTO> lstCol = new List<Core.PrintGridColumnDTO>{
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_no",title= "收货分店编码",hidden= false, width= 100 ,orderIndex= 0,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_name",title= "收货分店名称",hidden= false, width= 120 ,orderIndex= 1,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_no",title= "货号",hidden= false, width= 110 ,orderIndex= 2,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_name",title= "品名",hidden= false, width= 130 ,orderIndex= 3,align= "left",halign= "center",formatter= "",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="item_subno",title= "自编码",hidden= false, width= 110 ,orderIndex= 4,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="qs_qty",title= "在途数量",hidden= false, width= 79 ,orderIndex= 5,align= "right",halign= "center",formatter= "qty",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="stock_qty",title= "库存数量",hidden= false, width= 67 ,orderIndex= 6,align= "right",halign= "center",formatter= "qty",sum= "0"}
                };
            // Each call builds a fresh list that the caller owns.
            return lstCol;

        }
    }
}
