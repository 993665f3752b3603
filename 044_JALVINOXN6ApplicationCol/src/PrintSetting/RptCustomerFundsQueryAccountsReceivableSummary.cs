/*
 * Builds the print-grid columns for a per-customer receivables summary. The columns are customer
 * code and name, advance receipts, the receivable, received, discount and outstanding amounts, and
 * the actual balance. Each Get call returns a new list of eight new DTOs, all visible, with
 * temp_no -1, a centered header and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustomerFundsQueryAccountsReceivableSummary :IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1, then 5 through 10, leaving 2 through 4 unused. The six amount
            // columns align right with the amount formatter, and the customer code and name align
            // left.
            List<PrintGridColumnDTO> model = new List<PrintGridColumnDTO>
            {
                          new PrintGridColumnDTO { temp_no = -1, field = "supcust_no", title = "客户编码", hidden = false, width = 90,  orderIndex=0,           align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "客户名称", hidden = false, width = 90,     orderIndex=1,           align="left", halign="center", formatter="", sum="0"},

                    new PrintGridColumnDTO { temp_no = -1, field = "rc_sheet_amt", title = "预收款", hidden = false, width=80,    orderIndex=5,        align="right", halign="center", formatter="amount", sum="0"},
                  
                    new PrintGridColumnDTO { temp_no = -1, field = "should_amt", title = "应收金额", hidden = false, width=80,    orderIndex=6,        align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "already_amt", title = "已收金额", hidden = false, width=80,     orderIndex=7,        align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "already_amt2", title = "优惠金额", hidden = false, width=80,   orderIndex=8,         align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "no_pay_amt", title = "未收金额", hidden = false, width=80,    orderIndex=9,        align="right", halign="center", formatter="amount", sum="0"},
 
                  
                    new PrintGridColumnDTO { temp_no = -1, field = "rc_balances", title = "实际结余金额", hidden = false, width=80,   orderIndex=10,        align="right", halign="center", formatter="amount", sum="0"},
           
        
                  
            };
            // Widths total 2×90 + 6×80 = 660.
            return model;
        }
    }
}
