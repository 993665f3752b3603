/*
 * Lays out the print columns for the replenishment shortage report, listed per item with no sheet
 * number or status columns. It uses the same field names as the RptReplenishTrace layout but gives
 * some of them different headers. Here the d_branch fields are titled as the distribution branch
 * and the branch fields as the requesting branch. Get returns twenty-two columns, with orderIndex
 * values running 0 to 21 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no state; the layout lives entirely in Get.
    /// </summary>
    public class RptReplenishTraceShort : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // Compared with RptReplenishTrace, this layout titles ce_qty as
            // requested-but-not-received and adds refused_qty as a separate not-received column.
            // It also adds the category code, brand code and name, size and unit columns. It drops
            // sheet_no, the two status fields and the arrival rate. All six quantity columns align
            // right with the qty formatter. sale_price uses price, and every other column is
            // left-aligned with no formatter.
            List<Core.PrintGridColumnDTO> lstCol = new List<Core.PrintGridColumnDTO>{
new Core.PrintGridColumnDTO { temp_no = -1,field="d_branch_no",title= "配送分店编码",hidden= false, width= 80 ,orderIndex= 0,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="dbranch_name",title= "配送分店名称",hidden= false, width= 120 ,orderIndex= 1,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_no",title= "要货分店编码",hidden= false, width= 80 ,orderIndex= 2,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_name",title= "要货分店名称",hidden= false, width= 120 ,orderIndex= 3,align= "left",halign= "center",formatter= "",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="item_no",title= "货号",hidden= false, width= 110 ,orderIndex= 4,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_name",title= "品名",hidden= false, width= 130 ,orderIndex= 5,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_subno",title= "自编码",hidden= false, width= 110 ,orderIndex= 6,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="real_qty",title= "要货数量",hidden= false, width= 90 ,orderIndex= 7,align= "right",halign= "center",formatter= "qty",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="order_qty",title= "发货数量",hidden= false, width= 90 ,orderIndex= 8,align= "right",halign= "center",formatter= "qty",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="num1",title= "收货数量",hidden= false, width= 90 ,orderIndex= 9,align= "right",halign= "center",formatter= "qty",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="ce_qty",title= "要货未收货",hidden= false, width= 90 ,orderIndex= 10,align= "right",halign= "center",formatter= "qty",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="refused_qty",title= "未收货数量",hidden= false, width= 90 ,orderIndex= 11,align= "right",halign= "center",formatter= "qty",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="stock_qty",title= "配送库存",hidden= false, width= 110 ,orderIndex= 12,align= "right",halign= "center",formatter= "qty",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_stock",title= "维护库存",hidden= false, width= 80 ,orderIndex= 13,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_sup_flag",title= "经营方式",hidden= false, width= 80 ,orderIndex= 14,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_clsno",title= "类别编码",hidden= false, width= 80 ,orderIndex= 15,align= "left",halign= "center",formatter= "",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="clsName",title= "类别名称",hidden= false, width= 80 ,orderIndex= 16,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_brand",title= "品牌编码",hidden= false, width= 80 ,orderIndex= 17,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="brandName",title= "品牌名称",hidden= false, width= 80 ,orderIndex= 18,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="sale_price",title= "零售价",hidden= false, width= 80 ,orderIndex= 19,align= "right",halign= "center",formatter= "price",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_size",title= "规格",hidden= false, width= 80 ,orderIndex= 20,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="unit_no",title= "单位",hidden= false, width= 80 ,orderIndex= 21,align= "left",halign= "center",formatter= "",sum= "0"}
                };
            // The list is created per call, so changes a caller makes to it stay local to that
            // result.
            return lstCol;

        }
    }
}
