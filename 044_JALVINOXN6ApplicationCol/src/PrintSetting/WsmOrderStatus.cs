/*
 * Defines the print grid for order fulfilment status per warehouse. It holds order header fields
 * (warehouse, order number, validity, validity date, completion), item fields (number, own code,
 * name, unit, size), ordered, shipped, unshipped and gift quantities, order amount, completion
 * rate, category and customer. Get returns twenty-one visible columns whose orderIndex 0 to 20
 * matches list position. Text columns are left-aligned, the validity, date and completion columns
 * centered and the numeric ones right-aligned. Every header is centered.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// One of the IPrintSettings implementations in this namespace that hard-code a layout in the
    /// method body instead of reading it from storage.
    /// </summary>
    public class WsmOrderStatus : IPrintSettings
    {
        /// <summary>
        /// Each call allocates new DTOs, so edits by one caller to hidden, width or orderIndex do
        /// not leak into another caller's grid.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no to -1 and sum to "0". The formatter is sheetno for the
            // order number, date for valid_date, qty for the four quantity columns, amount for
            // real_amt and rate for complete_rate, and empty elsewhere. Because orderIndex tracks
            // list position, adding a column in the middle means renumbering every later
            // orderIndex to keep the two in step.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field = "branch_no", title = "仓库编码", hidden =false, width = 80,  orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "branch_name", title = "仓库名称", hidden =false, width = 130,  orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "sheet_no", title = "订单号", hidden =false, width = 130,  orderIndex = 2, align = "left", halign = "center", formatter = "sheetno", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "valid_flag", title = "有效性", hidden =false, width = 60,  orderIndex = 3, align = "center", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "valid_date", title = "有效期", hidden =false, width = 80,  orderIndex = 4, align = "center", halign = "center", formatter = "date", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "order_status", title = "完成度", hidden =false, width = 60,  orderIndex = 5, align = "center", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "item_no", title = "货号", hidden =false, width = 100,  orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "item_subno", title = "自编码", hidden =false, width = 100,  orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "item_name", title = "品名", hidden =false, width = 130,  orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "unit_no", title = "单位", hidden =false, width = 80,  orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "item_size", title = "规格", hidden =false, width = 80,  orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "real_qty", title = "订单数量", hidden =false, width = 100,  orderIndex = 11, align = "right", halign = "center", formatter = "qty", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "real_amt", title = "订单金额", hidden =false, width = 100,  orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "order_qty", title = "出货数量", hidden =false, width = 100,  orderIndex = 13, align = "right", halign = "center", formatter = "qty", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "unreal_qty", title = "未出货数量", hidden =false, width = 100,  orderIndex = 14, align = "right", halign = "center", formatter = "qty", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "send_qty", title = "赠送数量", hidden =false, width = 100,  orderIndex = 15, align = "right", halign = "center", formatter = "qty", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "complete_rate", title = "完成率", hidden =false, width = 80,  orderIndex = 16, align = "right", halign = "center", formatter = "rate", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "item_clsno", title = "类别编码", hidden =false, width = 80,  orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "item_clsname", title = "类别名称", hidden =false, width = 110,  orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "supcust_no", title = "客户编码", hidden =false, width = 80,  orderIndex = 19, align = "left", halign = "center", formatter = "", sum = "0" }, 
                new PrintGridColumnDTO { temp_no=-1, field = "supcust_name", title = "客户名称", hidden =false, width = 130,  orderIndex = 20, align = "left", halign = "center", formatter = "", sum = "0" }, 
            };
            // Returned as built; the list is not sorted here, so its order is the declaration
            // order above.
            return columns;
        }
    }
}
