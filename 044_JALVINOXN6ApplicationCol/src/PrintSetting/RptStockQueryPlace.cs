/*
 * Supplies the default print-grid column layout for the stock query report broken down by storage
 * location, returning a fixed list of PrintGridColumnDTO entries from Get. The columns cover
 * location and branch codes, item descriptors, stock quantities, and amounts at several prices.
 * Category, brand, branch-area and supplier fields follow. Get takes no input and reads no state,
 * so callers can invoke it at any time and get the same layout.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品库存查询--库位
    /// </summary>
    public class RptStockQueryPlace : IPrintSettings
    {
        /// <summary>
        /// Builds a new list and new DTOs on every call, so a caller that edits the returned
        /// columns affects only its own copy. Unlike the item, summary and supplier layouts, these
        /// entries never set temp_no or sum, so those properties keep whatever defaults
        /// PrintGridColumnDTO gives them.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var list = new List<PrintGridColumnDTO>();
            // Alignment follows the data type. Code and name columns are left aligned with an
            // empty formatter, and every header is centered. Quantity columns are right aligned
            // and use "qty". Unit prices such as cost_price, sale_price, base_price and vip_price
            // use "price", and their matching amounts (stock_amt, stock_sale, stock_base,
            // stock_vip) use "amount", all right aligned. orderIndex runs 0 to 33 in list order
            // through sup_name, after which nottax_amt carries 43. item_brand and purchase_spec
            // are the only entries with hidden set to true.
            list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {  field= "place_no",  title= "库位编码", width= 80,  align="left",halign="center",formatter="",hidden= false,orderIndex=0 },
                new PrintGridColumnDTO() { field= "place_name",  title= "库位名称", width= 80, align="left",halign="center",formatter="",hidden= false,orderIndex=1 },
                new PrintGridColumnDTO() {field= "branch_no",  title= "分店编码", width= 80, align="left",halign="center",formatter="",hidden= false,orderIndex=2 },
                new PrintGridColumnDTO() { field= "branch_name",  title= "分店名称", width= 100, align="left",halign="center",formatter="",hidden= false,orderIndex=3 },
                new PrintGridColumnDTO() { field= "item_no",  title= "货号", width= 110, align="left",halign="center",formatter="",hidden= false,orderIndex=4 },
                new PrintGridColumnDTO() { field= "item_name",  title= "品名", width= 130, align="left",halign="center",formatter="",hidden= false,orderIndex=5 },
                new PrintGridColumnDTO() { field= "item_subno",  title= "自编码", width= 110,  align="left",halign="center",formatter="",hidden= false,orderIndex=6 },
                new PrintGridColumnDTO() { field= "item_rem",  title= "助记码", width= 90, align="left",halign="center",formatter="",hidden= false,orderIndex=7 },
                new PrintGridColumnDTO() { field= "item_subname",  title= "简称", width= 100, align="left",halign="center",formatter="",hidden= false,orderIndex=8 },
                new PrintGridColumnDTO() { field= "item_supcust",  title= "第三方编码", width= 90, align="left",halign="center",formatter="",hidden= false,orderIndex=9 },
                new PrintGridColumnDTO() {field= "unit_no",  title= "单位", width= 60, align="left",halign="center",formatter="",hidden= false,orderIndex=10 },
                new PrintGridColumnDTO() { field= "item_size",  title= "规格", width= 60, align="left",halign="center",formatter="",hidden= false,orderIndex=11 },
                new PrintGridColumnDTO() {field= "sale_flag",  title= "参考商品状态", width= 100,  align="left",halign="center",formatter="",hidden= false,orderIndex=12 },
                new PrintGridColumnDTO() { field= "stock_qty",  title= "库存数量", width= 90,  align="right",halign="center",formatter="qty",hidden= false,orderIndex=13 },
                new PrintGridColumnDTO() { field= "jcstock_qty",  title= "寄存库存", width= 90,  align="right",halign="center",formatter="qty",hidden= false,orderIndex=14 },
                new PrintGridColumnDTO(){ field= "large_qty",  title= "装箱数", width= 90,  align="right",halign="center",formatter="qty",hidden= false,orderIndex=15 },
                new PrintGridColumnDTO() {field= "cost_price",  title= "成本价", width= 90, align="right",halign="center",formatter="price",hidden= false,orderIndex=16 },
                new PrintGridColumnDTO() { field= "stock_amt",  title= "库存金额", width= 90, align="right",halign="center",formatter="amount",hidden= false,orderIndex=17 },
                new PrintGridColumnDTO() { field= "jcstock_amt",  title= "寄存库存金额", width= 90,  align="right",halign="center",formatter="amount",hidden= false,orderIndex=18 },
                new PrintGridColumnDTO() {field= "sale_price",  title= "售价", width= 80, align="right",halign="center",formatter="price",hidden= false,orderIndex=19 },
                new PrintGridColumnDTO() { field= "stock_sale",  title= "售价金额", width= 80, align="right",halign="center",formatter="amount",hidden= false,orderIndex=20 },
                new PrintGridColumnDTO() { field= "base_price",  title= "批发价", width= 80, align="right",halign="center",formatter="price",hidden= false,orderIndex=21 },
                new PrintGridColumnDTO() {field= "stock_base",  title= "批发金额", width= 80,  align="right",halign="center",formatter="amount",hidden= false,orderIndex=22 },
                new PrintGridColumnDTO(){ field= "vip_price",  title= "会员价", width= 80,  align="right",halign="center",formatter="price",hidden= false,orderIndex=23 },
                new PrintGridColumnDTO() { field= "stock_vip",  title= "会员价金额", width= 80,  align="right",halign="center",formatter="amount",hidden= false,orderIndex=24 },
                new PrintGridColumnDTO() {field= "on_the_way_qty",  title= "机构在途库存", width= 80,  align="right",halign="center",formatter="qty",hidden= false,orderIndex=25 },
                new PrintGridColumnDTO() {field= "sum_stock_qty",  title= "合计库存", width= 80,  align="right",halign="center",formatter="qty",hidden= false,orderIndex=26 },
                new PrintGridColumnDTO(){ field= "item_clsno",  title= "类别编码", width= 80,  align="left",halign="center",formatter="",hidden= false,orderIndex=27 },
                new PrintGridColumnDTO() { field= "item_clsname",  title= "类别名称", width= 80, align="left",halign="center",formatter="",hidden= false,orderIndex=28 },

                new PrintGridColumnDTO() { field= "item_brand",  title= "品牌编码", width= 80,align="left",halign="center",formatter="",hidden= true,orderIndex=29 },
                new PrintGridColumnDTO() {field= "item_brandname",  title= "品牌名称", width= 80,  align="left",halign="center",formatter="",hidden= false,orderIndex=30 },
                new PrintGridColumnDTO() { field= "branch_clsno",  title= "区域编码", width= 80,  align="left",halign="center",formatter="",hidden= false,orderIndex=31 },
                new PrintGridColumnDTO() { field= "branch_clsname",  title= "分店区域", width= 80,  align="left",halign="center",formatter="",hidden= false,orderIndex=32},

                new PrintGridColumnDTO() { field= "sup_name",  title= "供应商名称", width= 100,  align="left",halign="center",formatter="",hidden= false,orderIndex=33 },
                new PrintGridColumnDTO() { field= "nottax_amt",  title= "不含税库存金额", width= 100, align="right",halign="center",formatter="amount",hidden= false,orderIndex=43 },
                new PrintGridColumnDTO() {field= "purchase_spec",  title= "进货规格", width= 80, align="right",halign="center",formatter="qty",hidden= true,orderIndex=21 },
            };
            // Returns the 36 entries built above in declaration order, with no sorting by
            // orderIndex applied here. Callers that need display order must use orderIndex rather
            // than list position.
            return list;
        }
    }
}
