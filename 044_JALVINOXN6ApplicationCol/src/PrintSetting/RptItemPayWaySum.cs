/*
 * Builds the default print columns for a report grid as 23 PrintGridColumnDTO entries, item_no
 * through sale_tax, made from literals on each Get call with no shared state. It reuses
 * RptItemPayWayDetail's field names for the columns both lists have. It drops branch_no,
 * branch_name, flow_no, sell_way, source_price, sale_qnty, sale_money, sale_amount, pay_amount and
 * sale_money_rate, and adds avg_price. sale_price carries a different title here than in that
 * list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Keeps no fields; Get is the only member, so every instance yields the same defaults. A
    /// column added here needs its own orderIndex, alignment and formatter set by hand, since
    /// nothing is copied from RptItemPayWayDetail.
    /// </summary>
    public class RptItemPayWaySum : IPrintSettings
    {
        /// <summary>
        /// 动态打印选项
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                                               {

 new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false,width = 110, orderIndex = 1, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false,width = 110, orderIndex = 2, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false,width = 130, orderIndex = 3, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false,width = 60, orderIndex = 4, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false,width = 60, orderIndex = 5, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "price", title = "进价", hidden = false,width = 90, orderIndex = 6, align = "right",halign = "center", formatter = "price" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "vip_price", title = "会员价", hidden = false,width = 90, orderIndex = 7, align = "right",halign = "center", formatter = "price" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sale_price", title = "售价", hidden = false,width = 90, orderIndex = 8, align = "right",halign = "center", formatter = "price" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "avg_price", title = "均价", hidden = false,width = 90, orderIndex = 10, align = "right",halign = "center", formatter = "price" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "pay_way", title = "付款方式", hidden = false,width = 80, orderIndex = 12, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "pay_name", title = "付款方式名称", hidden = false,width = 80, orderIndex = 13, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "assign_amount", title = "分摊金额", hidden = false,width = 90, orderIndex = 15, align = "right",halign = "center", formatter = "amount" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "供应商编号", hidden = false,width = 80, orderIndex = 16, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false,width = 130, orderIndex = 17, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false,width = 80, orderIndex = 18, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false,width = 80, orderIndex = 19, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "大类编码", hidden = false,width = 80, orderIndex = 20, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "大类名称", hidden = false,width = 100, orderIndex = 21, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "mid_item_clsno", title = "中类编码", hidden = false,width = 80, orderIndex = 22, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "mid_item_clsname", title = "中类名称", hidden = false,width = 100, orderIndex = 23, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "lit_item_clsno", title = "小类编码", hidden = false,width = 80, orderIndex = 24, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "lit_item_clsname", title = "小类名称", hidden = false,width = 100, orderIndex = 25, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sale_tax", title = "参考税率", hidden = false,width = 80, orderIndex = 26, align = "right",halign = "center", formatter = "rate" ,sum="0"}, 





};


            // A new list is built on each call, so caller edits do not reach later calls, and each
            // call hands back the same 23 defaults with the same orderIndex values.
            return columns;
        }
    }
}
