/*
 * Builds the default print columns for the item report that has no branch columns. It has the same
 * twenty-two entries as RptBadsaleItemContainDiDo after its branch_no and branch_name, from item
 * number through introduction date. Get creates a new list on every call and returns it through
 * IPrintSettings.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptBadsaleItemNoBranch : IPrintSettings
    {
        /// <summary>
        /// Reads no state and takes no arguments; each call yields the same twenty-two entries in
        /// the same order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first orderIndex is 2, not 0, because the entries keep the indexes they have in
            // the branch variant, where 0 and 1 belong to the branch columns. Text columns are
            // left-aligned. Quantity and money columns are right-aligned with the qty or amount
            // formatter. Dates are centered, and only build_date uses the date formatter. Every
            // entry has temp_no -1, hidden false, sum "0" and a centered header. A change to a
            // shared column here usually needs the same change in RptBadsaleItemContainDiDo to
            // keep the two layouts matched.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO() { temp_no = -1 ,field ="item_no", title="货号", hidden=false, width =130, orderIndex=2, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="item_name", title="品名", hidden=false, width =200, orderIndex=3, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="item_subno", title="自编码", hidden=false, width =103, orderIndex=4, align="left" ,halign="center",formatter="", sum="0"},
                 new PrintGridColumnDTO() { temp_no = -1 ,field ="item_size", title="规格", hidden=false, width =103, orderIndex=4, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="supcust_no", title="供应商编码", hidden=false, width =103, orderIndex=5, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="main_sup", title="供应商名称", hidden=false, width =103, orderIndex=6, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="stock_qty", title="库存", hidden=false, width =80, orderIndex=7, align="right" ,halign="center",formatter="qty", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="stock_price", title="库存金额", hidden=false, width =80, orderIndex=8, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="price", title="进价", hidden=false, width =80, orderIndex=9, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="sale_price", title="售价", hidden=false, width =80, orderIndex=10, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="avg_cost", title="成本价", hidden=false, width =80, orderIndex=11, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="sale_amt", title="期间销量额", hidden=false, width =80, orderIndex=12, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="sale_qty", title="期间销量", hidden=false, width =80, orderIndex=13, align="right" ,halign="center",formatter="qty", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="profit_amt", title="期间销售毛利", hidden=false, width =80, orderIndex=14, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="last_saledate", title="最近销售日期", hidden=false, width =100, orderIndex=15, align="center" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="last_pmdate", title="最近采购日期", hidden=false, width =100, orderIndex=16, align="center" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="last_dmdate", title="最近配送日期", hidden=false, width =100, orderIndex=17, align="center" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="item_clsno", title="类别编码", hidden=false, width =80, orderIndex=18, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="item_clsname", title="类别名称", hidden=false, width =80, orderIndex=19, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="brand_name", title="品牌", hidden=false, width =80, orderIndex=20, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="sup_flag", title="经营方式", hidden=false, width =103, orderIndex=21, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="build_date", title="引进日期", hidden=false, width =100, orderIndex=22, align="center" ,halign="center",formatter="date", sum="0"},
            };
            // Returning a new list each time means edits by one caller never leak into another
            // call's layout.
            return list;
        }
    }
}
