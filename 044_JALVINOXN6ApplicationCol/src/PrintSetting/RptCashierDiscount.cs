/*
 * Supplies the fixed print column layout for the cashier turnover statistics report. Get returns
 * nine descriptors: branch, cashier and date, followed by four money columns for original price,
 * amount actually received, price reduction and given-away amount. No state is kept, and the
 * layout is consumed through IPrintSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 收银员营业额统计表
    /// </summary>
    public class RptCashierDiscount : IPrintSettings
    {
        /// <summary>
        /// Builds and returns a new list on each call, so the returned descriptors can be edited
        /// without touching later results. There are no inputs and no failure path.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 8 in list order. oper_date is centered with an empty
            // formatter. source_amt, real_amt, pre_amt and give_amt are right-aligned, 90 wide and
            // use the amount key. Every entry has temp_no -1, hidden false, halign center and sum
            // "0".
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 1,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_id", title = "收银员编号", hidden = false, width = 80, orderIndex = 2,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_name", title = "收银员名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_date", title = "日期", hidden = false, width = 100, orderIndex = 4, align = "center", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "source_amt", title = "原价金额", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "real_amt", title = "实收金额", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "pre_amt", title = "让利金额", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "give_amt", title = "赠送金额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter ="amount", sum = "0" }
            };
            // Worked total: four 80-wide columns (320) + the 100-wide date + four 90-wide amounts
            // (360) = 780.
            return columns;
        } 
    }
}
