/*
 * Builds the default column layout for a printed stock report, with one PrintGridColumnDTO per
 * grid column. The columns cover branch and item identity, stock quantities, and the cost, sale,
 * wholesale and member-price amounts that go with them. They also cover six category levels,
 * brand, branch region and supplier. A caller gets the list through the IPrintSettings contract
 * and lays the grid out from each entry's field, title, width, alignment and formatter. Nothing is
 * shared between calls, because every call rebuilds the list from literals.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields or state, so every instance yields the same columns and instances can be
    /// created as often as needed.
    /// </summary>
    public class RptStockQueryWSAllClass : IPrintSettings
    {
        /// <summary>
        /// Allocates a new list and new column objects on each call. A caller that edits widths,
        /// hides columns or reorders entries changes only its own copy, and the next call starts
        /// again from these defaults. The result is never null or empty.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has temp_no -1, sum "0" and centred header text. Text columns are
            // left-aligned with an empty formatter. Numeric columns are right-aligned and tagged
            // by kind: "qty" for counts such as stock_qty, jcstock_qty and on_the_way_qty, "price"
            // for unit prices such as cost_price, and "amount" for money totals such as stock_amt
            // and nottax_amt. Price columns pair with an amount column, for example sale_price
            // with stock_sale, base_price with stock_base and vip_price with stock_vip. Only
            // item_brand and sup_no start hidden, while their name columns item_brandname and
            // sup_name stay visible.
            List<PrintGridColumnDTO> res = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_rem",title="助记码",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_supcust",title="第三方编码",hidden=false,width=90,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="unit_no",title="单位",hidden=false,width=60,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_size",title="规格",hidden=false,width=60,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_flag",title="参考商品状态",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="stock_qty",title="库存数量",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="jcstock_qty",title="寄存库存",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="large_qty",title="装箱数",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="cost_price",title="成本价",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="stock_amt",title="库存金额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="jcstock_amt",title="寄存库存金额",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_price",title="售价",hidden=false,width=80,orderIndex=16,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="stock_sale",title="售价金额",hidden=false,width=80,orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="base_price",title="批发价",hidden=false,width=80,orderIndex=18,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="stock_base",title="批发金额",hidden=false,width=80,orderIndex=19,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="vip_price",title="会员价",hidden=false,width=80,orderIndex=20,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="stock_vip",title="会员价金额",hidden=false,width=80,orderIndex=21,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="on_the_way_qty",title="机构在途库存",hidden=false,width=80,orderIndex=22,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="on_the_way_amt",title="机构在途库存金额",hidden=false,width=120,orderIndex=22,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sum_stock_qty",title="合计库存",hidden=false,width=80,orderIndex=21,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sum_stock_amt",title="合计库存金额",hidden=false,width=100,orderIndex=21,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="fircls_no",title="大类类别编码",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="fircls_name",title="大类类别名称",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sndcls_no",title="中类类别编码",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sndcls_name",title="中类类别名称",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="trdcls_no",title="小类类别编码",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="trdcls_name",title="小类类别名称",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="fthcls_no",title="四级类别编码",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="fthcls_name",title="四级类别名称",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="fifthcls_no",title="五级类别编码",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="fifthcls_name",title="五级类别名称",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sixthcls_no",title="六级类别编码",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sixthcls_name",title="六级类别名称",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=23,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_brand",title="品牌编码",hidden=true,width=80,orderIndex=24,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=25,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="branch_clsno",title="区域编码",hidden=false,width=80,orderIndex=26,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="branch_clsname",title="分店区域",hidden=false,width=80,orderIndex=27,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sup_no",title="供应商编码",hidden=true,width=80,orderIndex=28,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=100,orderIndex=29,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_subname",title="简称",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="nottax_amt",title="不含税库存金额",hidden=false,width=100,orderIndex=41,align="right",halign="center",formatter="amount",sum="0"},
            };

            // No sorting happens here. The list keeps the declaration order above, which is
            // independent of orderIndex: item_subname sits near the end but carries orderIndex 5,
            // and nottax_amt carries 41.
            return res;
        }
    }
}
