/*
 * Supplies a second fixed column layout for the printable stock query grid. Get builds and returns
 * a list of PrintGridColumnDTO entries, one per column, each carrying a field name, header title,
 * hidden flag, width, orderIndex, alignment, formatter key and sum setting. The class keeps no
 * fields, so nothing is shared between calls and no call order is needed. The column set largely
 * matches RptStockQueryWS, but differs in a few entries and in where item_subname is placed.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get alone and holds no state. Compared with
    /// RptStockQueryWS, this layout has no stockpurchase_price or purchase_spec column. It adds a
    /// hidden sup_no column just before sup_name, and it writes item_subname near the end of the
    /// list rather than after item_rem. Shared columns are declared separately in each class, so an
    /// edit to one class does not carry over to the other.
    /// </summary>
    public class RptStockQueryWSNoneSubSum : IPrintSettings
    {
        /// <summary>
        /// Returns 36 column entries, built fresh on each call from literal values. Because the
        /// list and its DTOs are new every time, a caller can change or trim the returned columns
        /// without affecting later calls. No input is read, so the result is never null or empty
        /// and is the same on every call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The entries appear in this written order: identification text from branch_no through
            // sale_flag, then numeric stock, price and amount columns from stock_qty through
            // sum_stock_amt, then class, brand, region and supplier text, then item_subname and
            // nottax_amt. item_subname is written after sup_name but carries orderIndex 5, so
            // ordering by list position puts it second to last while ordering by orderIndex puts
            // it among the first six. nottax_amt carries 41, the highest orderIndex in the list.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
              new PrintGridColumnDTO(){
                 // Every entry sets temp_no to -1, halign to center and sum to "0"; only field,
                 // title, hidden, width, orderIndex, align and formatter vary. Text columns use
                 // align left with an empty formatter. Numeric columns use align right with qty
                 // for quantities, price for unit prices and amount for totals: for example
                 // stock_qty uses qty, sale_price uses price and stock_sale uses amount. Only
                 // item_brand and sup_no set hidden to true.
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
                 field="item_supcust",
                 title="第三方编码",
                 hidden=false,
                 width=90,
                 orderIndex=6,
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
                 orderIndex=7,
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
                 orderIndex=8,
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
                 orderIndex=9,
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
                 orderIndex=10,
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
                 field="large_qty",
                 title="装箱数",
                 hidden=false,
                 width=90,
                 orderIndex=12,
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
                 orderIndex=13,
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
                 orderIndex=14,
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
                 orderIndex=15,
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
                 orderIndex=16,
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
                 orderIndex=17,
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
                 orderIndex=18,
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
                 orderIndex=19,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="vip_price",
                 title="会员价",
                 hidden=false,
                 width=80,
                 orderIndex=20,
                 align="right",
                 halign="center",
                 formatter="price",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="stock_vip",
                 title="会员价金额",
                 hidden=false,
                 width=80,
                 orderIndex=21,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
            ,
              new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="on_the_way_qty",
                 title="机构在途库存",
                 hidden=false,
                 width=80,
                 orderIndex=22,
                 align="right",
                 halign="center",
                 formatter="qty",
                 sum="0"
             },
               new PrintGridColumnDTO()
              {
                 temp_no =-1,
                 field="on_the_way_amt",
                 title="机构在途库存金额",
                 hidden=false,
                 width=120,
                 orderIndex=22,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="sum_stock_qty",
                 title="合计库存",
                 hidden=false,
                 width=80,
                 orderIndex=21,
                 align="right",
                 halign="center",
                 formatter="qty",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="sum_stock_amt",
                 title="合计库存金额",
                 hidden=false,
                 width=100,
                 orderIndex=21,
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
                 orderIndex=22,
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
                 orderIndex=23,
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
                 orderIndex=24,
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
                 orderIndex=25,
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
                 orderIndex=26,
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
                 orderIndex=27,
                 align="left",
                 halign="center",
                 formatter="",
                 sum="0"
             }
              ,
              new PrintGridColumnDTO(){
                 temp_no =-1,
                 field="sup_no",
                 title="供应商编码",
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
                 field="sup_name",
                 title="供应商名称",
                 hidden=false,
                 width=100,
                 orderIndex=29,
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
                 orderIndex=5,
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
                 orderIndex=41,
                 align="right",
                 halign="center",
                 formatter="amount",
                 sum="0"
             }
            };
            // As a worked total, the 36 widths add up to 3190. Leaving out the two hidden columns,
            // item_brand and sup_no at 80 each, gives 3030 across the 34 visible columns. Any edit
            // to these literals changes what every caller of Get receives, since the method reads
            // no other source.
            return list;
        }
    }
}
