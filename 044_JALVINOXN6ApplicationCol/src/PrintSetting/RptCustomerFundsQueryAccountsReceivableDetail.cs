/*
 * Builds the print-grid columns for a per-document customer receivables listing. The columns are
 * customer code and name, approver, document number, document type, and the receivable, received,
 * discount and outstanding amounts. They are followed by settlement, operation and payment dates
 * and a memo. Get, the IPrintSettings member, builds thirteen new DTOs in a new list on every call
 * and shares no state. Every column has temp_no -1, hidden false, a centered header and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustomerFundsQueryAccountsReceivableDetail:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // List order and orderIndex order differ: sheet_name has orderIndex 11 but is the
            // fifth entry. The document number uses the sheetNo formatter, the four amounts use
            // amount, and the three dates use date. Dates align right here, while the consume
            // layouts center their date.
            List<PrintGridColumnDTO> model = new List<PrintGridColumnDTO>
            {
                          new PrintGridColumnDTO { temp_no = -1, field = "supcust_no", title = "客户编码", hidden = false, width = 90,  orderIndex=0,           align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "客户名称", hidden = false, width = 90,     orderIndex=1,           align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "审核人", hidden = false, width=109,    orderIndex=2,           align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "voucher_no", title = "单号", hidden = false, width=80,     orderIndex=4,           align="right", halign="center", formatter="sheetNo", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sheet_name", title = "单据类型", hidden = false, width=80,   orderIndex=11,           align="right", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "should_amt", title = "应收金额", hidden = false, width=80,    orderIndex=5,        align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "already_amt", title = "已收金额", hidden = false, width=80,     orderIndex=6,        align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "already_amt2", title = "优惠金额", hidden = false, width=80,   orderIndex=7,         align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "no_pay_amt", title = "未收金额", hidden = false, width=80,    orderIndex=8,        align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "acc_date", title = "结算日期", hidden = false, width=80,    orderIndex=9,        align="right", halign="center", formatter="date", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width=80,   orderIndex=10,        align="right", halign="center", formatter="date", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "pay_date", title = "付款日期", hidden = false, width=80,    orderIndex=10,        align="right", halign="center", formatter="date", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = false, width=80,    orderIndex=11,        align="left", halign="center", formatter="", sum="0"},
                 
              
        
                  
            };
            // The approver column is 109 wide and all others are 90 or 80, so the widths total
            // 2×90 + 109 + 10×80 = 1089.
            return model;
        }
    }
}
