/*
 * Supplies the fixed print column layout for the daily cashier reconciliation result. It has the
 * same region, branch, cashier, sale-method, payment and four-amount columns as the summary
 * layout, with an oper_date column inserted after the branch columns. Get returns thirteen
 * descriptors, keeps no state and is reached through IPrintSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 收银日对账结果(按天 POS机)
    /// </summary>
    public class RptCashierBillPosByDay : IPrintSettings
    {
        /// <summary>
        /// Creates a fresh list and fresh descriptors on each call, so one caller's changes never
        /// carry over to the next caller. Takes no arguments.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 12 in list order. oper_date is 130 wide, left-aligned and
            // has an empty formatter, so it prints as the raw field value rather than through a
            // date key. real_amt, rmb_amt, sale_amt and ret_amt are right-aligned with the amount
            // key. All entries share temp_no -1, hidden false, halign center and sum "0".
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_clsno", title = "区域编码", hidden = false, width = 80, orderIndex = 0,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_clsname", title = "区域名称", hidden = false, width = 80, orderIndex = 1,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 2,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_date", title = "日期", hidden = false, width = 130, orderIndex = 4, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_id", title = "收银员编码", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_name", title = "收银员名称", hidden = false, width = 80, orderIndex = 6, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sell_way", title = "销售方式", hidden = false, width = 150, orderIndex = 7,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "pay_name", title = "收款方式", hidden = false, width = 150, orderIndex = 8, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "real_amt", title = "金额", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "rmb_amt", title = "折合人民币", hidden = false, width = 90, orderIndex = 10,align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sale_amt", title = "销售额", hidden = false, width = 90, orderIndex = 11,align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "ret_amt", title = "退款额", hidden = false, width = 90, orderIndex = 12,  align = "right", halign = "center", formatter ="amount", sum = "0" }
            };
            // Worked total: 80×6 (480) + 130 + 150×2 (300) + 90×4 (360) = 1270 across the thirteen
            // columns.
            return columns;
        } 
    }
}
