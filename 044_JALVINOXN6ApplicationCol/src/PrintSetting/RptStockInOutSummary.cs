/*
 * Defines the default columns for the summarised stock in/out print grid. Unlike the two detail
 * layouts, it has no sheet_no, component-item, trans_name, oper_date, price or stock-before/after
 * columns. In their place it lists incoming and outgoing quantity, average price and amount, and
 * ends with a stock_qty column. As in RptStockInOut, every entry sets temp_no to -1 and sum to
 * "0", and Get builds a fresh list on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation with no fields.
    /// </summary>
    public class RptStockInOutSummary : IPrintSettings
    {
        /// <summary>
        /// The list groups in_qty, in_avg_price and in_amt, then out_qty, out_avg_price and
        /// out_amt. The orderIndex values do not follow list order: out_qty has 17 after in_amt's
        /// 20, both average prices have 19 and both amounts have 20. Indices 3, 6–8, 14, 15, 18 and
        /// 23 are skipped. As a result, sorting by orderIndex gives a different column sequence
        /// than iterating the list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sale_amt and cost_amt start hidden and use the "amount" formatter, whereas both
            // detail layouts show them visible with "price". in_avg_price, out_avg_price, out_amt
            // and stock_qty appear only in this layout. in_amt keeps the "amount" formatter here
            // but has a different header title than in the detail layouts.
            var colList = new List<PrintGridColumnDTO>()
            {
                   new PrintGridColumnDTO { temp_no=-1, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 0, align = "left", halign = "center", formatter = "" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 4, align = "left", halign = "center", formatter = "" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 5, align = "left", halign = "center", formatter = "" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "unit_no", title = "单位", hidden = false, width = 60, orderIndex = 9, align = "left", halign = "center", formatter = "" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "item_size", title = "规格", hidden = false, width = 60, orderIndex = 10, align = "left", halign = "center", formatter = "" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "item_barcode", title = "批次号", hidden = false, width = 80, orderIndex = 11, align = "left", halign = "center", formatter = "" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "produce_date", title = "生产日期", hidden = false, width = 100, orderIndex = 12, align = "center", halign = "center", formatter = "date" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "valid_date", title = "有效期", hidden = false, width = 100, orderIndex = 13, align = "center", halign = "center", formatter = "date" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "in_qty", title = "进项数量", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "qty" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "in_avg_price", title = "进项均价", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "price" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "in_amt", title = "进项金额", hidden = false, width = 90, orderIndex = 20, align = "right", halign = "center", formatter = "amount" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "out_qty", title = "出项数量", hidden = false, width = 90, orderIndex = 17, align = "right", halign = "center", formatter = "qty" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "out_avg_price", title = "出项均价", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "price" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "out_amt", title = "出项金额", hidden = false, width = 90, orderIndex = 20, align = "right", halign = "center", formatter = "amount" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "sale_amt", title = "售价金额", hidden = true, width = 90, orderIndex = 21, align = "right", halign = "center", formatter = "amount" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "cost_amt", title = "成本金额", hidden = true, width = 90, orderIndex = 22, align = "right", halign = "center", formatter = "amount" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 24, align = "left", halign = "center", formatter = "" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 25, align = "left", halign = "center", formatter = "" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "item_brand", title = "品牌编码", hidden = false, width = 80, orderIndex = 26, align = "left", halign = "center", formatter = "" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "item_brandname", title = "品牌名称", hidden = false, width = 80, orderIndex = 27, align = "left", halign = "center", formatter = "" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "supcust_no", title = "供应商编号", hidden = false, width = 80, orderIndex = 28, align = "left", halign = "center", formatter = "" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "sup_name", title = "供应商名称", hidden = false, width = 130, orderIndex = 29, align = "left", halign = "center", formatter = "" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "stock_qty", title = "当前库存", hidden = false, width = 90, orderIndex = 30, align = "right", halign = "center", formatter = "qty" ,sum="0"}

            };

            // Returns the new list; no reference to it is retained.
            return colList;
        }
    }
}
