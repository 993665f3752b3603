/*
 * Supplies the fixed print column layout for the retail cashier operator log query. Get returns
 * ten descriptors covering store, item, cashier, sheet number, money amount, operation time and a
 * memo. Nothing persists between calls, and the layout is obtained through IPrintSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 零售收银操作员日志查询
    /// </summary>
    public class RptCashierOperLog : IPrintSettings
    {
        /// <summary>
        /// Returns a freshly built list with no arguments, so changes a caller makes to its copy
        /// stay local.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 9 in list order. money is the only right-aligned column
            // and uses the amount key. oper_date uses datetime rather than date and is 150 wide.
            // memo is the widest column at 250. The rest are left-aligned text with an empty
            // formatter. All entries share temp_no -1, hidden false, halign center and sum "0".
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "门店编码", hidden = false, width = 80, orderIndex = 0,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "门店名称", hidden = false, width = 80, orderIndex = 1,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 80, orderIndex = 2,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "cashier_no", title = "收银员编码", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "cashier_name", title = "收银员名称", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 150, orderIndex = 6, align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "money", title = "金额", hidden = false, width = 90, orderIndex = 7,  align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "oper_date", title = "操作时间", hidden = false, width = 150, orderIndex = 8,  align = "left", halign = "center", formatter ="datetime", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "memo", title = "备注", hidden = false, width = 250, orderIndex = 9,  align = "left", halign = "center", formatter ="", sum = "0" }
            };
            // Worked total: six 80-wide columns (480) + sheet_no 150 + money 90 + oper_date 150 +
            // memo 250 = 1120.
            return columns;
        } 
    }
}
