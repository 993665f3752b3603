/*
 * Supplies the fixed column layout for a printable stock query grid. Get builds and returns a list
 * of PrintGridColumnDTO entries, one per column, and each entry names a data field, a header
 * title, a hidden flag, a width, an orderIndex, cell and header alignment, a formatter key and a
 * sum setting. The class has no fields, so no state is shared between calls and no call order is
 * required. Each call to Get builds new objects from literal values and reads no input.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get and holds no state of its own. Unlike
    /// RptStockQueryWSNoneSubSum, this layout keeps item_subname in its written place right after
    /// item_rem and adds the stockpurchase_price and hidden purchase_spec columns. It has no sup_no
    /// column. Both classes share the same field names for the columns they have in common, so a
    /// column edited in one is not changed in the other.
    /// </summary>
    public class RptStockQueryWS : IPrintSettings
    {
        /// <summary>
        /// Returns 37 column entries. The list and every DTO in it are created inside this method
        /// on each call, so a caller may reorder, hide, resize or remove columns in the returned
        /// list without changing what the next call returns. The result is never null or empty,
        /// because its contents are fixed literals and no input, configuration or shared state is
        /// consulted.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {


            // The entries fall into groups in this written order. Item and branch identification
            // text comes first, from branch_no through sale_flag. The numeric stock, price and
            // amount columns follow, from stock_qty through sum_stock_amt. Classification, brand,
            // region and supplier text comes next, and nottax_amt and purchase_spec come last.
            // List position follows this written order, while each entry also carries its own
            // orderIndex, from 0 on branch_no up to 34 on purchase_spec.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
              new PrintGridColumnDTO(){
                 // Every entry sets temp_no to -1, halign to center and sum to "0"; only field,
                 // title, hidden, width, orderIndex, align and formatter vary. Text columns pair
                 // align left with an empty formatter. Numeric columns use align right with one of
                 // the formatter keys qty, price or amount: for example stock_qty uses qty,
                 // cost_price uses price and stock_amt uses amount. Only item_brand and
                 // purchase_spec set hidden to true. Widths range from 60 for unit_no and
                 // item_size to 130 for item_name.
                 temp_no =-1,
                 field="branch_no",
                 title="分店编码",
                 hidden=false,
                 width=80,
                 orderIndex=0,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="branch_name",
                 title="分店名称",
                 hidden=false,
                 width=100,
                 orderIndex=1,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_no",
                 title="货号",
                 hidden=false,
                 width=110,
                 orderIndex=2,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_name",
                 title="品名",
                 hidden=false,
                 width=130,
                 orderIndex=3,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_subno",
                 title="自编码",
                 hidden=false,
                 width=110,
                 orderIndex=4,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_rem",
                 title="助记码",
                 hidden=false,
                 width=90,
                 orderIndex=5,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_subname",
                 title="简称",
                 hidden=false,
                 width=100,
                 orderIndex=6,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_supcust",
                 title="第三方编码",
                 hidden=false,
                 width=90,
                 orderIndex=7,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="unit_no",
                 title="单位",
                 hidden=false,
                 width=60,
                 orderIndex=8,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_size",
                 title="规格",
                 hidden=false,
                 width=60,
                 orderIndex=9,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="sale_flag",
                 title="参考商品状态",
                 hidden=false,
                 width=100,
                 orderIndex=10,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="stock_qty",
                 title="库存数量",
                 hidden=false,
                 width=90,
                 orderIndex=11,
                 align="right",
                 halign="center",
                 formatter="qty",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="jcstock_qty",
                 title="寄存库存",
                 hidden=false,
                 width=90,
                 orderIndex=12,
                 align="right",
                 halign="center",
                 formatter="qty",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="large_qty",
                 title="装箱数",
                 hidden=false,
                 width=90,
                 orderIndex=13,
                 align="right",
                 halign="center",
                 formatter="qty",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="cost_price",
                 title="成本价",
                 hidden=false,
                 width=90,
                 orderIndex=14,
                 align="right",
                 halign="center",
                 formatter="price",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="stock_amt",
                 title="库存金额",
                 hidden=false,
                 width=90,
                 orderIndex=15,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="jcstock_amt",
                 title="寄存库存金额",
                 hidden=false,
                 width=90,
                 orderIndex=16,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="sale_price",
                 title="售价",
                 hidden=false,
                 width=80,
                 orderIndex=17,
                 align="right",
                 halign="center",
                 formatter="price",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="stock_sale",
                 title="售价金额",
                 hidden=false,
                 width=80,
                 orderIndex=18,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="base_price",
                 title="批发价",
                 hidden=false,
                 width=80,
                 orderIndex=19,
                 align="right",
                 halign="center",
                 formatter="price",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="stock_base",
                 title="批发金额",
                 hidden=false,
                 width=80,
                 orderIndex=20,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="vip_price",
                 title="会员价",
                 hidden=false,
                 width=80,
                 orderIndex=21,
                 align="right",
                 halign="center",
                 formatter="price",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="stock_vip",
                 title="会员价金额",
                 hidden=false,
                 width=80,
                 orderIndex=22,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
            ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="on_the_way_qty",
                 title="机构在途库存",
                 hidden=false,
                 width=80,
                 orderIndex=23,
                 align="right",
                 halign="center",
                 formatter="qty",
                 sum="0"
             },
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="on_the_way_amt",
                 title="机构在途库存金额",
                 hidden=false,
                 width=120,
                 orderIndex=23,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             },
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="stockpurchase_price",
                 title="进货价",
                 hidden=false,
                 width=80,
                 orderIndex=24,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="sum_stock_qty",
                 title="合计库存",
                 hidden=false,
                 width=80,
                 orderIndex=25,
                 align="right",
                 halign="center",
                 formatter="qty",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="sum_stock_amt",
                 title="合计库存金额",
                 hidden=false,
                 width=100,
                 orderIndex=25,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_clsno",
                 title="类别编码",
                 hidden=false,
                 width=80,
                 orderIndex=26,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_clsname",
                 title="类别名称",
                 hidden=false,
                 width=80,
                 orderIndex=27,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_brand",
                 title="品牌编码",
                 hidden=true,
                 width=80,
                 orderIndex=28,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="item_brandname",
                 title="品牌名称",
                 hidden=false,
                 width=80,
                 orderIndex=29,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="branch_clsno",
                 title="区域编码",
                 hidden=false,
                 width=80,
                 orderIndex=30,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="branch_clsname",
                 title="分店区域",
                 hidden=false,
                 width=80,
                 orderIndex=31,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="sup_name",
                 title="供应商名称",
                 hidden=false,
                 width=100,
                 orderIndex=32,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="nottax_amt",
                 title="不含税库存金额",
                 hidden=false,
                 width=100,
                 orderIndex=33,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             },
            new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="purchase_spec",
                 title="进货规格",
                 hidden=true,
                 width=80,
                 orderIndex=34,
                 align="right",
                 halign="center",
                 formatter="qty",
                 sum="0"
             }

            };
            // As a worked total, the 37 widths add up to 3270. Leaving out the two hidden columns,
            // item_brand and purchase_spec at 80 each, gives 3110 across the 35 visible columns.
            // Any change to a width, title, hidden flag or formatter here changes what every
            // caller of Get receives, because the method takes its values from these literals
            // alone.
            return list;
        }
    }
}
