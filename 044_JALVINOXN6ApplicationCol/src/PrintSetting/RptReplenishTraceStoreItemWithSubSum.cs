/*
 * Supplies the default print-grid column layout for a replenishment report by requesting branch,
 * shipping branch and item. Get returns twenty columns at indexes 0 to 19, covering both branch
 * pairs, item identity, the production date, requested quantity, the hidden case count, stock at
 * the shipping and requesting branches, then class, brand, main supplier, size and unit. The set
 * is RptReplenishTraceStoreBranchItem's without supcust_no, so item_size and unit_no sit at 18 and
 * 19 instead of 19 and 20.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 要货速报—门店商品
    /// </summary>
    public class RptReplenishTraceStoreItemWithSubSum : IPrintSettings
    {
        /// <summary>
        /// Takes no input, so each call yields the same twenty columns. Every column, numeric or
        /// text, carries sum "0" and temp_no -1, the same values the other layouts use.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Indexes 0 to 7 are left-aligned identity text columns. produce_date at 8 is the only
            // centred column and uses the "date" formatter, 9 to 12 are right-aligned "qty"
            // columns, and 13 to 19 are descriptive text columns. As in the branch-item layout,
            // stock_qty is titled as the shipping branch's stock and y_stock_qty as the requesting
            // branch's stock.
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
                new PrintGridColumnDTO() { temp_no= -1,field="item_size",title="规格",hidden=false,width=80,orderIndex=18,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="unit_no",title="单位",hidden=false,width=80,orderIndex=19,align="left",halign="center",formatter="",sum="0"}
               
                };

            // A fresh list of fresh DTOs is returned on each call, so editing it leaves later
            // results untouched.
            return list;
        }
    }
}
