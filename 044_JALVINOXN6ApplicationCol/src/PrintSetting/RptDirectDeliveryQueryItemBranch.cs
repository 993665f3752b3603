/*
 * Provides the default print-grid column layout for the direct-delivery query summarised by branch
 * and item. Get builds twenty-eight new column descriptors per call and keeps no state. It starts
 * with the sending and receiving branch columns of the category layout, then the item columns of
 * the item layout, with the same field names and widths. The transfer figures follow, including
 * mo_sale_price, which no other layout here has.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 直配单查询--按分店商品汇总
    /// </summary>
    public class RptDirectDeliveryQueryItemBranch : IPrintSettings
    {
        /// <summary>
        /// Takes nothing and returns the same twenty-eight columns on each call, never null or
        /// empty.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All entries share temp_no -1, hidden false, centred headers and sum "0". The
            // thirteen text columns are left-aligned, have no formatter and take orderIndex 0 to
            // 12 in list order; for example item_no, the fifth entry, has 4. Width is 130 for
            // item_name and 110 for item_no, item_subno and the three retail-price figures. The
            // fifteen figures are right-aligned, and mo_sale_price is the only one using "price";
            // the rest use "qty" or "amount". From mo_qty on, orderIndex runs 14, 14, 15, 16, 16,
            // 17, 19, then 20 to 27. So mo_qty ties with mo_large_qty, and mo_sale_price ties with
            // notax_mo_amt.
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field="branch_no",title="发货分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="发货分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="d_branch_no",title="收货分店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="d_branch_name",title="收货分店名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_no",title="货号",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_name",title="品名",hidden=false,width=130,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_size",title="规格",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="unit_no",title="单位",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_qty",title="调出数量",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_large_qty",title="调出箱数",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_amt",title="调出金额",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_sale_price",title="调出单价",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="notax_mo_amt",title="不含税调出金额",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_qty",title="调入数量",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_large_qty",title="调入箱数",hidden=false,width=90,orderIndex=19,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_amt",title="调入金额",hidden=false,width=90,orderIndex=20,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="send_qty_in",title="调入赠送数量",hidden=false,width=90,orderIndex=21,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="send_qty_out",title="调出赠送数量",hidden=false,width=90,orderIndex=22,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="notax_mi_amt",title="不含税调入金额",hidden=false,width=90,orderIndex=23,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="tax_amt",title="税额",hidden=false,width=90,orderIndex=24,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mosale_total",title="调出售价汇总金额",hidden=false,width=110,orderIndex=25,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="misale_total",title="调入售价汇总金额",hidden=false,width=110,orderIndex=26,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="sale_price",title="参考售价",hidden=false,width=110,orderIndex=27,align="right",halign="center",formatter="amount",sum="0"},
            };
            // Returned as built. The list is already in non-decreasing orderIndex order, so a
            // stable sort by orderIndex keeps this exact sequence, ties included.
            return l;
        }
    }
}
