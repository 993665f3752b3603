/*
 * Supplies the fixed print column layout for the milk exchange record query. Get returns twelve
 * descriptors: order and member card, then the new item's number, name and unit price, then the
 * originally ordered item's number, name and price, and finally salesperson, operator, store and
 * exchange time. No state is kept, and the layout is consumed through IPrintSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 换奶记录查询
    /// </summary>
    public class RptChangeMilkPlan : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on each call, with no inputs and no failure path, so the returned
        /// descriptors can be modified by the caller without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // unit_price_old is the only column given a formatter key (amount); every other entry
            // leaves formatter empty. Each new-item column sits directly before its matching
            // old-item column group. All entries share temp_no -1, hidden false, halign center and
            // sum "0".
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1, field = "plan_id", title = "订单号", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "card_id", title = "会员卡号", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_no_new", title = "现换商品货号", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_name_new", title = "现换商品名称", hidden = false, width = 140, orderIndex = 5, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "unit_price_new", title = "现换商品单价", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_no_old", title = "原订商品货号", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_name_old", title = "原订商品名称", hidden = false, width = 140, orderIndex = 6, align = "right", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "unit_price_old", title = "原订商品单价", hidden = false, width = 80, orderIndex = 7, align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sale_id", title = "营业员", hidden = false, width = 75, orderIndex = 8, align = "right", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_id", title = "操作员", hidden = false, width = 75, orderIndex = 9, align = "right", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "门店", hidden = false, width = 100, orderIndex = 10, align = "right", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_date", title = "换奶时间", hidden = false, width = 140, orderIndex = 10, align = "right", halign = "center", formatter ="", sum = "0" }
            };
            // Worked total: 80+100+100+140+80+100+140+80+75+75+100+140 = 1210 across the twelve
            // columns.
            return columns;
        } 
    }
}
