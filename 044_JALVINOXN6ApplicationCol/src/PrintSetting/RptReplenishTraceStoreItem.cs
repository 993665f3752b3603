/*
 * Supplies the default print-grid column layout for a replenishment report by requesting branch
 * and item, with no shipping-branch columns. Get returns sixteen columns at indexes 0 to 15. In
 * order they are branch code and name, item number, name and sub-number, the column titled as
 * batch number, the production date, requested quantity and the hidden case count, stock, then
 * class, brand, size and unit. Because there is no shipping branch, it has a single stock column
 * and no supplier columns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 要货速报—门店商品
    /// </summary>
    public class RptReplenishTraceStoreItem : IPrintSettings
    {
        /// <summary>
        /// Takes no input and always returns the same sixteen columns, with widths between 80 and
        /// 150.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Here stock_qty is titled as the requesting branch's stock. The branch-item layouts
            // instead give stock_qty the shipping branch's title and put the requesting branch's
            // stock under y_stock_qty. Data bound to this layout under stock_qty is therefore
            // shown with the requesting-branch title.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO() { temp_no= -1,field="branch_no",title="要货分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() { temp_no= -1,field="branch_name",title="要货分店名称",hidden=false,width=150,orderIndex=1 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_no",title="货号",hidden=false,width=110,orderIndex=2 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_name",title="品名",hidden=false,width=130,orderIndex=3 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=4 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_barcode",title="批次号",hidden=false,width=80,orderIndex=5 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="produce_date",title="生产日期",hidden=false,width=100,orderIndex=6,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="real_qty",title="要货数量",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="large_qty",title="要货箱数",hidden=true,width=90,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="stock_qty",title="要货分店库存量",hidden=false,width=110,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="brand_name",title="品牌名称",hidden=false,width=80,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_size",title="规格",hidden=false,width=80,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="unit_no",title="单位",hidden=false,width=80,orderIndex=15,align="left",halign="center",formatter="",sum="0"}
               
                };

            // The list and its DTOs are created anew on each call, so a caller can change widths
            // or visibility on the result without affecting any other caller.
            return list;
        }
    }
}
