/*
 * Supplies the default print-grid column layout for the stock query report grouped by supplier. A
 * single stateless Get returns supplier code and name followed by stock quantity and amount
 * columns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品库存查询--供应商
    /// </summary>
    public class RptStockQuerySupply : IPrintSettings
    {

        /// <summary>
        /// Builds a fresh list on each call, so callers never share entries. The layout identifies
        /// the supplier only by code and name and has no item, category or branch columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Both supplier columns are left aligned with no formatter. All others are right
            // aligned and use "qty" or "amount", for example on_the_way_amt at width 120 with
            // formatter "amount". None is hidden, and every entry has temp_no -1 and sum "0".
            var list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {   temp_no= -1,  field= "supcust_no",  title= "供应商编码", hidden= false, width= 80, orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sup_name",  title= "供应商名称", hidden= false, width= 80, orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stock_qty",  title= "库存数量", hidden= false, width= 90, orderIndex=2,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "jcstock_qty",  title= "寄存库存", hidden= false, width= 90, orderIndex=3,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "large_qty",  title= "装箱数", hidden= false, width= 90, orderIndex=4,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stock_amt",  title= "库存金额", hidden= false, width= 90, orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "jcstock_amt",  title= "寄存库存金额", hidden= false, width= 90, orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "on_the_way_qty",  title= "机构在途库存", hidden= false, width= 80, orderIndex=7,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "on_the_way_amt",  title= "机构在途库存金额", hidden= false, width= 120, orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sum_stock_qty",  title= "合计库存", hidden= false, width= 80, orderIndex=8,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "sum_stock_amt",  title= "合计库存金额", hidden= false, width= 100, orderIndex=8,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "stpos_amt",  title= "库存售价金额", hidden= false, width= 100, orderIndex=22,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {   temp_no= -1,  field= "nottax_amt",  title= "不含税库存金额", hidden= false, width= 100, orderIndex=40,align="right",halign="center",formatter="amount",sum="0" },
            };
            // Returns the 13 entries in list order. stpos_amt and nottax_amt carry orderIndex 22
            // and 40, above the 0 to 8 range used by the earlier entries.
            return list;
        }
    }
}
