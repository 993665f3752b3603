/*
 * Supplies the fixed print column layout for the cashier reconciliation detail, where rows are
 * keyed by POS terminal. Get returns twelve descriptors running from region and branch, through
 * pos_no and cashier, to three time columns and two amount columns. Nothing is stored between
 * calls, and callers obtain the layout through IPrintSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 收银对账明细表(以POS机)
    /// </summary>
    public class RptCashierBillPOS : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list each time, with no parameters and no error path. Edits a
        /// caller makes to the returned descriptors therefore stay local to that caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 11 in list order. oper_date, start_time and end_time are
            // centered, 150 wide and use the date formatter key. sale_amt and hand_amt are
            // right-aligned, 130 wide and use amount. The remaining columns are left-aligned text
            // with an empty formatter. All entries share temp_no -1, hidden false, halign center
            // and sum "0".
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_clsno", title = "区域编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_clsname", title = "区域名称",hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "pos_no", title = "收银机", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "cashier_id", title = "收银员编码", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "cashier_name", title = "收银员名称", hidden = false, width = 80, orderIndex = 6,align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_date", title = "对账日期", hidden = false, width = 150, orderIndex = 7, align = "center", halign = "center", formatter ="date", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "start_time", title = "首笔交易", hidden = false, width = 150, orderIndex = 8, align = "center", halign = "center", formatter ="date", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "end_time", title = "末笔交易", hidden = false, width = 150, orderIndex = 9,align = "center", halign = "center", formatter ="date", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sale_amt", title = "交易金额(折人民币)", hidden = false, width = 130, orderIndex = 10, align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "hand_amt", title = "人民币交易金额", hidden = false, width = 130, orderIndex = 11, align = "right", halign = "center", formatter ="amount", sum = "0" }
            };
            // Worked total: seven 80-wide columns (560), three 150-wide time columns (450) and two
            // 130-wide amount columns (260) sum to 1270.
            return columns;
        } 
    }
}
