/*
 * Describes the columns of a printable grid for scanned orders. The columns are warehouse code and
 * name, order number and amount, payment status and method, order time, inspection status,
 * inspector and inspection time, item number and name, quantity, sale and original price, and
 * member ID and name. Get builds the list in display order with orderIndex counting up from 0 to
 * 16, so list position and orderIndex agree for every column. Every column is visible and
 * right-aligned with a centered header, and carries temp_no -1 and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so code that works through that interface can ask for this layout
    /// without knowing the concrete class.
    /// </summary>
    public class WScanOrderQuery : IPrintSettings
    {
        /// <summary>
        /// Returns seventeen column definitions. Only tot_amt, operdate, check_date, ordernum,
        /// saleprice and oldprice name a formatter (amount, datetime, qty, price); the rest pass an
        /// empty string.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths are fixed numbers per column. The two datetime columns get 150 and the order
            // number gets 180, the widest, so a change to a column's formatter or content may also
            // call for a new width here.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field = "branch_no", title = "仓库编码", width = 100, align = "right", halign = "center", formatter = "", orderIndex = 0, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "branch_name", title = "仓库名称", width = 120, align = "right", halign = "center", formatter = "", orderIndex = 1, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "orderno", title = "订单号", width = 180, align = "right", halign = "center", formatter = "", orderIndex = 2, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "tot_amt", title = "订单金额", width = 120, align = "right", halign = "center", formatter = "amount", orderIndex = 3, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "paystatus", title = "支付状态", width = 79, align = "right", halign = "center", formatter = "", orderIndex = 4, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "pay_type", title = "支付方式", width = 90, align = "right", halign = "center", formatter = "", orderIndex = 5, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "operdate", title = "下单时间", width = 150, align = "right", halign = "center", formatter = "datetime", orderIndex = 6, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "check_status", title = "验货状态", width = 90, align = "right", halign = "center", formatter = "", orderIndex = 7, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "oper_name", title = "验货人", width = 90, align = "right", halign = "center", formatter = "", orderIndex = 8, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "check_date", title = "验货时间", width = 150, align = "right", halign = "center", formatter = "datetime", orderIndex = 9, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "itemno", title = "货号", width = 90, align = "right", halign = "center", formatter = "", orderIndex = 10, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "item_name", title = "货品名称", width = 120, align = "right", halign = "center", formatter = "", orderIndex = 11, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "ordernum", title = "数量", width = 90, align = "right", halign = "center", formatter = "qty", orderIndex = 12, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "saleprice", title = "售价", width = 90, align = "right", halign = "center", formatter = "price", orderIndex = 13, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "oldprice", title = "原价", width = 90, align = "right", halign = "center", formatter = "price", orderIndex = 14, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "card_id", title = "会员ID", width = 90, align = "right", halign = "center", formatter = "", orderIndex = 15, sum = "0", hidden = false}, 
                new PrintGridColumnDTO { temp_no=-1, field = "vip_name", title = "会员姓名", width = 90, align = "right", halign = "center", formatter = "", orderIndex = 16, sum = "0", hidden = false},
            };
            // The list is created inside this call and not cached, so each caller owns its copy.
            return columns;
        }
    }
}
