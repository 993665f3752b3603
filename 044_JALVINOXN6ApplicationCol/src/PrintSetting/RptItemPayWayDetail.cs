/*
 * Builds the default print column layout for a report grid as 32 PrintGridColumnDTO entries,
 * branch_no through sale_tax, created from literals on each Get call with nothing kept between
 * calls. Text columns are left-aligned with no formatter. Numeric columns are right-aligned and
 * name one of the formatter keys price, qty, amount or rate, so a new numeric column needs both
 * settings. RptItemPayWaySum uses the same field names for the columns it shares with this list,
 * so a field renamed here is not renamed there.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields; Get is its whole IPrintSettings implementation, so any instance returns the
    /// same layout. orderIndex is written out by hand on every entry, so moving an entry within the
    /// list without renumbering leaves list order and orderIndex out of step, and inserting a
    /// column means shifting every later index by one.
    /// </summary>
    public class RptItemPayWayDetail : IPrintSettings
    {
        /// <summary>
        /// 动态打印选项
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                                               {
 new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "仓库编号", hidden = false,width = 110, orderIndex = 1, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false,width = 110, orderIndex = 2, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "flow_no", title = "单号", hidden = false,width = 150, orderIndex = 3, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sell_way", title = "销售方式", hidden = false,width = 110, orderIndex = 4, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false,width = 110, orderIndex = 5, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false,width = 110, orderIndex = 6, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false,width = 130, orderIndex = 7, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false,width = 60, orderIndex = 8, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false,width = 60, orderIndex = 9, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "price", title = "进价", hidden = false,width = 90, orderIndex = 10, align = "right",halign = "center", formatter = "price" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "vip_price", title = "会员价", hidden = false,width = 90, orderIndex = 11, align = "right",halign = "center", formatter = "price" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sale_price", title = "零售价", hidden = false,width = 90, orderIndex = 12, align = "right",halign = "center", formatter = "price" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "source_price", title = "销售价", hidden = false,width = 90, orderIndex = 13, align = "right",halign = "center", formatter = "price" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sale_qnty", title = "销售数量", hidden = false,width = 90, orderIndex = 14, align = "right",halign = "center", formatter = "qty" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sale_money", title = "销售金额", hidden = false,width = 90, orderIndex = 15, align = "right",halign = "center", formatter = "amount" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sale_amount", title = "单据金额", hidden = false,width = 90, orderIndex = 16, align = "right",halign = "center", formatter = "amount" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "pay_way", title = "付款方式", hidden = false,width = 80, orderIndex = 17, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "pay_name", title = "付款方式名称", hidden = false,width = 80, orderIndex = 18, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "pay_amount", title = "付款金额", hidden = false,width = 90, orderIndex = 19, align = "right",halign = "center", formatter = "amount" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sale_money_rate", title = "付款占比", hidden = false,width = 90, orderIndex = 20, align = "right",halign = "center", formatter = "rate" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "assign_amount", title = "分摊金额", hidden = false,width = 90, orderIndex = 21, align = "right",halign = "center", formatter = "amount" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "供应商编号", hidden = false,width = 80, orderIndex = 22, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false,width = 130, orderIndex = 23, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false,width = 80, orderIndex = 24, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false,width = 80, orderIndex = 25, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "大类编码", hidden = false,width = 80, orderIndex = 26, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "大类名称", hidden = false,width = 100, orderIndex = 27, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "mid_item_clsno", title = "中类编码", hidden = false,width = 80, orderIndex = 28, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "mid_item_clsname", title = "中类名称", hidden = false,width = 100, orderIndex = 29, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "lit_item_clsno", title = "小类编码", hidden = false,width = 80, orderIndex = 30, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "lit_item_clsname", title = "小类名称", hidden = false,width = 100, orderIndex = 31, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sale_tax", title = "参考税率", hidden = false,width = 80, orderIndex = 32, align = "right",halign = "center", formatter = "rate" ,sum="0"}, 





};


            // Each call returns a new list of new DTOs. A caller that hides, reorders or resizes
            // columns changes only its own copy, and the next call starts again from these
            // defaults, with every column visible and the widths summing to 3000.
            return columns;
        }
    }
}
