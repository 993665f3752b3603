/*
 * Supplies the default print-grid column layout for a replenishment report broken down by
 * requesting branch, shipping branch and item. Get returns 21 column descriptors ordered 0 to 20.
 * They run from branch and item identity columns to a centred date column, then quantity columns
 * that include stock at both branches, then class, brand, supplier, size and unit text columns. It
 * matches RptReplenishTraceStoreItemWithSubSum except that it adds supcust_no at index 18, which
 * moves item_size and unit_no to 19 and 20.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 要货速报—总部门店商品
    /// </summary>
    public class RptReplenishTraceStoreBranchItem : IPrintSettings
    {
        /// <summary>
        /// Takes no input and always returns the same 21 columns. Unlike the summary layouts, which
        /// use a flat 90, the widths vary per column between 80 and 150.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Here stock_qty is titled as the shipping branch's stock and y_stock_qty as the
            // requesting branch's stock. RptReplenishTraceStoreItem uses the same field name
            // stock_qty for the requesting branch's stock, so the meaning shown comes from the
            // title in each layout, not from the field name. produce_date is the only centred
            // column and the only one using the "date" formatter, and large_qty is the only hidden
            // one.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO() { temp_no= -1,field="branch_no",title="要货分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() { temp_no= -1,field="branch_name",title="要货分店名称",hidden=false,width=150,orderIndex=1 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="d_branch_no",title="发货分店编码",hidden=false,width=80,orderIndex=2 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="d_branch_name",title="发货分店名称",hidden=false,width=150,orderIndex=3 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_no",title="货号",hidden=false,width=110,orderIndex=4 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_name",title="品名",hidden=false,width=130,orderIndex=5 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=6 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_barcode",title="批次号",hidden=false,width=80,orderIndex=7 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="produce_date",title="生产日期",hidden=false,width=100,orderIndex=8,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="real_qty",title="要货数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="large_qty",title="要货箱数",hidden=true,width=90,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="stock_qty",title="发货分店库存量",hidden=false,width=110,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="y_stock_qty",title="要货分店库存量",hidden=false,width=110,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=15,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="brand_name",title="品牌名称",hidden=false,width=80,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="main_supcust",title="主供应商",hidden=false,width=110,orderIndex=17,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="supcust_no",title="主供应商编码",hidden=false,width=80,orderIndex=18,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_size",title="规格",hidden=false,width=80,orderIndex=19,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="unit_no",title="单位",hidden=false,width=80,orderIndex=20,align="left",halign="center",formatter="",sum="0"}
                };
             // Each call yields a new list of new DTOs, so a caller may reorder or hide columns in
             // the result without affecting later calls.
             return list;
        }
    }
}
