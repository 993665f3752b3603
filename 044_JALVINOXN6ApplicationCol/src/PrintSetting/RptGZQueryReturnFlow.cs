/*
 * Gives the default print column layout for a grid of payments returned against cashier flows. Get
 * builds a new list each time, with flow and payment numbers first, then payment amount, method
 * and time, then customer and branch details. Every column has temp_no -1M, hidden false, halign
 * "center" and sum "0". Here orderIndex matches list position, counting from 0 upward.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    public class RptGZQueryReturnFlow : IPrintSettings
    {
        /// <summary>
        /// Builds the list from literals on each call, with no parameters and no state, so it has
        /// no input cases to handle.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list2 = new List<PrintGridColumnDTO> { 
                new PrintGridColumnDTO { temp_no = -1M, field = "flow_no", title = "收银单号", hidden = false, width = new int?(150), orderIndex = new int?(0), align = "left", halign = "center", formatter = "sheetNo", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pay_no", title = "回款单号", hidden = false, width = new int?(150), orderIndex = new int?(1), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pay_amount", title = "回款支付金额", hidden = false, width = new int?(150), orderIndex = new int?(2), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pay_name", title = "支付方式", hidden = false, width = new int?(90), orderIndex = new int?(3), align = "right", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pay_date", title = "回款时间", hidden = false, width = new int?(90), orderIndex = new int?(4), align = "center", halign = "center", formatter = "datetime", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pay_no", title = "回款单号", hidden = false, width = new int?(150), orderIndex = new int?(5), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "cust_no", title = "客户编号", hidden = false, width = new int?(150), orderIndex = new int?(6), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "cust_name", title = "客户名称", hidden = false, width = new int?(80), orderIndex = new int?(7), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "cust_man", title = "联系人", hidden = false, width = new int?(80), orderIndex = new int?(8), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_no", title = "分店编码", hidden = false, width = new int?(80), orderIndex = new int?(9), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_name", title = "分店名称", hidden = false, width = new int?(80), orderIndex = new int?(10), align = "left", halign = "center", formatter = "", sum = "0" }
             };
            // The caller receives its own list, so its edits to the columns never reach later
            // calls.
            return list2;
        }
    }
}
