/*
 * Gives print columns for a per-supplier accounts payable summary grid. The columns are a row
 * number, the supplier, and the prepayment, payable, paid, discount, unpaid and actual balance
 * amounts, plus a stock amount. Get returns a new list of ten PrintGridColumnDTO entries on each
 * call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryAccountsPayableSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // row_no is the only centre-aligned column, at width 40, and it shares orderIndex 0
            // with supcust_no. After sup_name the amounts run from 2 to 6, then pb_balances jumps
            // to 11 and stock_amt to 12.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                      new PrintGridColumnDTO { temp_no = -1, field = "row_no", title = "行号", hidden = false, width = 40, orderIndex = 0, align = "center", halign = "center", formatter = "",sum="0" }
                   ,new PrintGridColumnDTO { temp_no = -1, field = "supcust_no", title = "供应商编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "",sum="0" }
                   ,new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "",sum="0" }
            , new PrintGridColumnDTO { temp_no = -1, field = "pb_sheet_amt", title = "预付款", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "amount" ,sum="0"}
           , new PrintGridColumnDTO { temp_no = -1, field = "should_amt", title = "应付金额", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "amount",sum="0" }
           , new PrintGridColumnDTO { temp_no = -1, field = "already_amt", title = "已付金额", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount" ,sum="0"}
           , new PrintGridColumnDTO { temp_no = -1, field = "already_amt2", title = "优惠金额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount",sum="0" }
           , new PrintGridColumnDTO { temp_no = -1, field = "no_pay_amt", title = "未付金额", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "amount",sum="0" }
           , new PrintGridColumnDTO { temp_no = -1, field = "pb_balances", title = "实际结余金额", hidden = false, width = 100, orderIndex = 11, align = "right", halign = "center", formatter = "amount" ,sum="0"}
           , new PrintGridColumnDTO { temp_no = -1, field = "stock_amt", title = "库存金额", hidden = true, width = 100, orderIndex = 12, align = "right", halign = "center", formatter = "amount",sum="0" }
            };

            // stock_amt is the only entry with hidden true, so the layout still lists it but marks
            // it as not shown. All seven amount columns use "amount" with right alignment.
            return result;
        }
    }
}
