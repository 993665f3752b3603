/*
 * Supplies the default print-grid column layout for the per-item stock query report as a fixed
 * list of PrintGridColumnDTO entries. Get is the only member. It builds the list in one collection
 * initializer and returns it, with no input, no shared state and no required call order. Each
 * entry maps a data field name to a header title, width, hidden flag, orderIndex, alignment and
 * formatter, and the rows differ only in those values.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品库存查询--商品明细
    /// </summary>
    public class RptStockQueryItem : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings by building the column set from scratch on each call, so every
        /// caller receives its own list and its own DTO objects. Changing a width or hidden flag on
        /// a returned entry does not carry over into the next call. Nothing is read from outside,
        /// so the result is the same every time and is never empty or null.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns such as item_no and item_name are left aligned with an empty formatter.
            // Quantity, amount and price columns are right aligned and use formatter "qty",
            // "amount" or "price". Every header is centered. For example, stock_amt is 90 wide,
            // right aligned, with formatter "amount". item_brand and purchase_spec are the only
            // entries with hidden set to true, and every entry has temp_no -1 and sum "0". List
            // position and orderIndex are independent values: item_subname appears near the end
            // yet carries orderIndex 4.
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_no",  title= "货号", hidden= false, width= 110, orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_name",  title= "品名", hidden= false, width= 130, orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_subno",  title= "自编码", hidden= false, width= 110, orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_rem",  title= "助记码", hidden= false, width= 90, orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_supcust",  title= "第三方编码", hidden= false, width= 90, orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "unit_no",  title= "单位", hidden= false, width= 60, orderIndex=5,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_size",  title= "规格", hidden= false, width= 60, orderIndex=6,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sale_flag",  title= "参考商品状态", hidden= false, width= 100, orderIndex=7,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stock_qty",  title= "库存数量", hidden= false, width= 90, orderIndex=8,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "large_qty",  title= "装箱数", hidden= false, width= 90, orderIndex=9,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stock_amt",  title= "库存金额", hidden= false, width= 90, orderIndex=10,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "jcstock_amt",  title= "寄存库存金额", hidden= false, width= 90, orderIndex=11,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "on_the_way_qty",  title= "机构在途库存", hidden= false, width= 80, orderIndex=12,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "on_the_way_amt",  title= "机构在途库存金额", hidden= false, width= 120, orderIndex=12,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sum_stock_qty",  title= "合计库存", hidden= false, width= 80, orderIndex=13,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sum_stock_amt",  title= "合计库存金额", hidden= false, width= 100, orderIndex=13,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_clsno",  title= "类别编码", hidden= false, width= 80, orderIndex=14,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_clsname",  title= "类别名称", hidden= false, width= 80, orderIndex=15,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_brand",  title= "品牌编码", hidden= true, width= 80, orderIndex=16,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_brandname",  title= "品牌名称", hidden= false, width= 80, orderIndex=17,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "vip_price",  title= "参考会员价", hidden= false, width= 100, orderIndex=18,align="right",halign="center",formatter="price",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stock_vip",  title= "参考会员价金额", hidden= false, width= 100, orderIndex=19,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_subname",  title= "简称", hidden= false, width= 80, orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "nottax_amt",  title= "不含税库存金额", hidden= false, width= 100, orderIndex=41,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "purchase_spec",  title= "进货规格", hidden= true, width= 80, orderIndex=21,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sale_price",  title= "参考售价", hidden= false, width= 80, orderIndex=43,align="right",halign="center",formatter="price",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stock_sale",  title= "参考售价金额", hidden= false, width= 90, orderIndex=43,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "price",  title= "参考进价", hidden= false, width= 80, orderIndex=44,align="right",halign="center",formatter="price",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sup_name",  title= "参考供应商名称", hidden= false, width= 100, orderIndex=45,align="left",halign="center",formatter="",sum="0" },
            };
            // Returns the 29 column entries built above in declaration order, with no sorting by
            // orderIndex applied here. Adding a column means adding one more initializer entry
            // with its own field, title and orderIndex.
            return list;
        }
    }
}
