/*
 * Supplies the default print-grid column layout for the stock summary query grouped by first-level
 * category, as a fixed list of PrintGridColumnDTO entries returned by Get. Category code and name
 * lead, followed by item descriptors, stock quantity, prices, and cost, sale and price-difference
 * amounts. Brand, supplier and input-tax fields come last. Get takes no input and keeps no state,
 * so it can be called at any time with the same result.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品库存汇总查询--统计一级类别
    /// </summary>
    public class RptStockQuerySummaryCc : IPrintSettings
    {
        /// <summary>
        /// Creates a new list and new DTOs on every call, so edits a caller makes to the returned
        /// entries stay local to that caller and never leak into later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_clsno",  title= "类别编码", hidden= false, width= 110, orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_clsname",  title= "类别名称", hidden= false, width= 130, orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_no",  title= "货号", hidden= false, width= 110, orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_name",  title= "品名", hidden= false, width= 130, orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_size",  title= "规格", hidden= false, width= 110, orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "unit_no",  title= "单位", hidden= false, width= 130, orderIndex=5,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stock_qty",  title= "库存数量", hidden= false, width= 110, orderIndex=6,align="left",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sale_price",  title= "零售价", hidden= false, width= 110, orderIndex=7,align="left",halign="center",formatter="price",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "avg_price",  title= "平均成本价", hidden= false, width= 110, orderIndex=8,align="left",halign="center",formatter="price",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stock_amt",  title= "成本金额", hidden= false, width= 150, orderIndex=9,align="left",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "notax_amt",  title= "不含税成本金额", hidden= false, width= 150, orderIndex=10,align="left",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "jxc_diff_amt",  title= "进销差价金额", hidden= false, width= 150, orderIndex=11,align="left",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stock_sale",  title= "库存售价金额", hidden= false, width= 150, orderIndex=12,align="left",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "purchase_qty",  title= "箱装数", hidden= false, width= 150, orderIndex=13,align="left",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_brand",  title= "品牌编码", hidden= false, width= 110, orderIndex=14,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_brandname",  title= "品牌名称", hidden= false, width= 150, orderIndex=15,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_subno",  title= "自编码", hidden= false, width= 150, orderIndex=16,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "item_subname",  title= "商品简称", hidden= false, width= 150, orderIndex=17,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "main_supcust",  title= "主供应商", hidden= false, width= 150, orderIndex=18,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sup_name",  title= "供应商名称", hidden= false, width= 150, orderIndex=19,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "purchase_tax",  title= "进项税率", hidden= false, width= 150, orderIndex=20,align="left",halign="center",formatter="",sum="0" },
            };
            // Returns the 21-entry list as built, with every entry carrying temp_no -1 and sum
            // "0".
            return list;
        }
    }
}
