/*
 * Supplies the default print-grid columns for the picking query report. Get returns a new list of
 * sixteen descriptors covering branch, item number, sub-number, name and class, unit and size, box
 * count and quantity, source document number, storage location, and the order remark and line
 * remark. These entries set neither temp_no nor sum, so both keep whatever defaults
 * PrintGridColumnDTO gives them.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptPickingQuery : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // Headers are centred throughout. large_qty and real_qty are the only right-aligned
            // columns and use the qty formatter. voucher_no is the one column using the sheetNo
            // formatter. The class name column sits before the class code column here, at
            // orderIndex 5 and 6.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {    
            new PrintGridColumnDTO { field = "branch_no",title = "分店编码",width=90,align="left",halign="center",formatter="",hidden = false,orderIndex=0 }
,
new PrintGridColumnDTO { field = "branch_name",title = "分店名称",width=120,align="left",halign="center",formatter="",hidden = false,orderIndex=1 }
,
new PrintGridColumnDTO { field = "item_no",title = "货号",width=103,align="left",halign="center",formatter="",hidden = false,orderIndex=2 }
,
new PrintGridColumnDTO { field = "item_subno",title = "自编码",width=103,align="left",halign="center",formatter="",hidden = false,orderIndex=3 }
,
new PrintGridColumnDTO { field = "item_name",title = "品名",width=196,align="left",halign="center",formatter="",hidden = false,orderIndex=4 }
,
new PrintGridColumnDTO { field = "item_clsname",title = "类别名称",width=100,align="left",halign="center",formatter="",hidden = false,orderIndex=5 }
,
new PrintGridColumnDTO { field = "item_clsno",title = "类别编码",width=100,align="left",halign="center",formatter="",hidden = false,orderIndex=6 }
,
new PrintGridColumnDTO { field = "unit_no",title = "单位",width=44,align="left",halign="center",formatter="",hidden = false,orderIndex=7 }
,
new PrintGridColumnDTO { field = "item_size",title = "规格",width=75,align="left",halign="center",formatter="",hidden = false,orderIndex=8 }
,
new PrintGridColumnDTO { field = "large_qty",title = "箱数",width=87,align="right",halign="center",formatter="qty",hidden = false,orderIndex=9 }
,
new PrintGridColumnDTO { field = "real_qty",title = "数量",width=79,align="right",halign="center",formatter="qty",hidden = false,orderIndex=10 }
,
new PrintGridColumnDTO { field = "voucher_no",title = "源单号",width=152,align="left",halign="center",formatter="sheetNo",hidden = false,orderIndex=11 }
,
new PrintGridColumnDTO { field = "place_no",title = "库位编号",width=100,align="left",halign="center",formatter="",hidden = false,orderIndex=13 }
,
new PrintGridColumnDTO { field = "place_name",title = "库位名称",width=100,align="left",halign="center",formatter="",hidden = false,orderIndex=14 }
,
new PrintGridColumnDTO { field = "order_memo",title = "单据备注",width=150,align="left",halign="center",formatter="",hidden = false,orderIndex=15 }
            , new PrintGridColumnDTO { field = "memo",title = "备注",width=150,align="left",halign="center",formatter="",hidden = false,orderIndex=16 }
            };
            // orderIndex skips 12: voucher_no has 11 and place_no has 13, so the last entry, memo,
            // carries 16 at list position 15. Sorting by orderIndex still reproduces the list
            // order.
            return list;
        }
    }
}
