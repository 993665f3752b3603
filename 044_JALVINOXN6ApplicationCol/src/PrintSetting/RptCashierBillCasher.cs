/*
 * Supplies the fixed print column layout for the cashier reconciliation summary. Get returns
 * twelve column descriptors, ordered from region and branch, through cashier, sale method and
 * payment method, to four money columns. No state is held, so the output never varies between
 * calls. The class is consumed through the IPrintSettings interface.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 收银对账汇总表
    /// </summary>
    public class RptCashierBillCasher : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call, so callers may adjust their copy freely. There are no
        /// inputs, and the list is never empty.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 11 in list order, matching each column's position here.
            // The eight identifying columns are left-aligned with no formatter. real_amt, rmb_amt,
            // sale_amt and ret_amt are right-aligned and use the amount formatter key. Every entry
            // shares temp_no -1, hidden false, halign center and sum "0".
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_clsno", title = "区域编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter ="", sum ="0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_clsname", title = "区域名称", hidden = false, width = 80, orderIndex = 1,align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 2,align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 3,align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_id", title = "收银员编码", hidden = false, width = 80, orderIndex = 4,align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_name", title = "收银员名称", hidden = false, width = 80, orderIndex = 5,align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sell_way", title = "销售方式", hidden = false, width = 150, orderIndex = 6,align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "pay_name", title = "收款方式", hidden = false, width = 150, orderIndex = 7,align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "real_amt", title = "金额", hidden = false, width = 90, orderIndex = 8,align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "rmb_amt", title = "折合人民币", hidden = false, width = 90, orderIndex = 9,align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sale_amt", title = "销售额", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "ret_amt", title = "退款额", hidden = false, width = 90, orderIndex = 11,align = "right", halign = "center", formatter ="amount", sum = "0" }
            };
            // Worked total: six 80-wide columns (480), two 150-wide method columns (300) and four
            // 90-wide amount columns (360) give a combined width of 1140.
            return columns;
        } 
    }
}
