/*
 * Describes the printed grid for tracing replenishment orders from a shipping branch to a
 * receiving branch. Each row shows the sheet number, its shipping and receiving status, the item,
 * and its requested, shipped, received and difference quantities. The row also shows distribution
 * stock, arrival rate, category and retail price. Get returns twenty columns, and their orderIndex
 * values run 0 to 19 in the same order as the list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings; Get is its only member.
    /// </summary>
    public class RptReplenishTrace : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // The field names follow the data source as they stand and do not all match their
            // headers. d_branch_no pairs with dbranch_name (no underscore), and the received
            // quantity comes from num1. The five quantity columns use the qty formatter, real_rat
            // uses percent and sale_price uses price. The remaining text columns, including
            // item_stock and item_sup_flag, align left with no formatter.
            List<Core.PrintGridColumnDTO> lstCol = new List<Core.PrintGridColumnDTO>{
new Core.PrintGridColumnDTO { temp_no = -1,field="d_branch_no",title= "发货分店编码",hidden= false, width= 80 ,orderIndex= 0,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="dbranch_name",title= "发货分店名称",hidden= false, width= 120 ,orderIndex= 1,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_no",title= "收货分店编码",hidden= false, width= 80 ,orderIndex= 2,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_name",title= "收货分店名称",hidden= false, width= 120 ,orderIndex= 3,align= "left",halign= "center",formatter= "",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="sheet_no",title= "单据编号",hidden= false, width= 150 ,orderIndex= 4,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="order_status",title= "发货状态",hidden= false, width= 90 ,orderIndex= 5,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="in_flag",title= "收货状态",hidden= false, width= 90 ,orderIndex= 6,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_no",title= "货号",hidden= false, width= 110 ,orderIndex= 7,align= "left",halign= "center",formatter= "",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="item_name",title= "品名",hidden= false, width= 130 ,orderIndex= 8,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_subno",title= "自编码",hidden= false, width= 110 ,orderIndex= 9,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="real_qty",title= "要货数量",hidden= false, width= 90 ,orderIndex= 10,align= "right",halign= "center",formatter= "qty",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="order_qty",title= "发货数量",hidden= false, width= 90 ,orderIndex= 11,align= "right",halign= "center",formatter= "qty",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="num1",title= "收货数量",hidden= false, width= 90 ,orderIndex= 12,align= "right",halign= "center",formatter= "qty",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="ce_qty",title= "差额数量",hidden= false, width= 90 ,orderIndex= 13,align= "right",halign= "center",formatter= "qty",sum= "0"},


new Core.PrintGridColumnDTO { temp_no = -1,field="stock_qty",title= "配送库存",hidden= false, width= 110 ,orderIndex= 14,align= "right",halign= "center",formatter= "qty",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="real_rat",title= "到货率",hidden= false, width= 90 ,orderIndex= 15,align= "right",halign= "center",formatter= "percent",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_stock",title= "维护库存",hidden= false, width= 80 ,orderIndex= 16,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="item_sup_flag",title= "经营方式",hidden= false, width= 80 ,orderIndex= 17,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="clsName",title= "类别",hidden= false, width= 80 ,orderIndex= 18,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="sale_price",title= "零售价",hidden= false, width= 80 ,orderIndex= 19,align= "right",halign= "center",formatter= "price",sum= "0"},

                };
            // A new list is returned each time, so callers may edit it freely without changing
            // what the next call returns.
            return lstCol;

        }
    }
}
