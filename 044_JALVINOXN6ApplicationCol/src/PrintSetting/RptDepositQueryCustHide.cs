/*
 * Supplies the print grid layout for a deposit balance query. Get returns a new list of seven
 * column definitions: four for the customer and branch, and three right-aligned money columns that
 * use the amount formatter and carry sum "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 订金余额查询
    /// </summary>
    public class RptDepositQueryCustHide : IPrintSettings
    {
        /// <summary>
        /// Stateless. Each call builds new objects, so callers may change the returned list freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list order differs from orderIndex order. Fields shared with
            // RptDepositDetailCustHide keep the same orderIndex there: branch_no 0, branch_name 2,
            // temp_cust_no 5, cust_name 6 and pay_amt 13.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                                     new PrintGridColumnDTO() { temp_no = -1, field = "temp_cust_no", title = "客户编码", hidden = false, width = 78, orderIndex = 005, align = "left", halign = "center", formatter = "", sum = "0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "cust_name", title = "客户名称", hidden = false, width = 105, orderIndex = 006, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 000, align = "left", halign = "center", formatter = "", sum = "0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden =false, width =80, orderIndex =002, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "sale_amt", title = "总金额", hidden = false, width =102, orderIndex =010, align ="right", halign ="center", formatter ="amount", sum ="1"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "pay_amt", title = "已使用金额", hidden = false, width =90, orderIndex =013, align ="right", halign ="center", formatter ="amount", sum ="1"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "remain_amt", title = "剩余金额", hidden = false, width =90, orderIndex =013, align ="right", halign ="center", formatter ="amount", sum ="1"}
                            };
            return list;
        }
    }
}
