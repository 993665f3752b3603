/*
 * Gives print columns for the accounts payable summary broken down by supplier and store. It has
 * the same row number, supplier and amount columns, with the same widths, as
 * RptSupplierFundsQueryAccountsPayableSummary, plus branch_no and branch_name inserted after
 * sup_name. Get returns a new list of twelve PrintGridColumnDTO entries on each call and holds no
 * state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryAccountsPayableSummaryGroup : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The two store columns take orderIndex 2 and 3, which moves the amounts to 4 through
            // 9 and stock_amt to 10. After sup_name the indices therefore run without gaps, unlike
            // the summary layout, which jumps to 11 and 12. row_no and supcust_no both still carry
            // orderIndex 0.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                      new PrintGridColumnDTO { temp_no = -1, field = "row_no", title = "行号", hidden = false, width = 40, orderIndex = 0, align = "center", halign = "center", formatter = "",sum="0" }
                   ,new PrintGridColumnDTO { temp_no = -1, field = "supcust_no", title = "供应商编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "",sum="0" }
                   ,new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "",sum="0" }
                    , new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "门店编码", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "",sum="0" }
                    , new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "门店名称", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "",sum="0" }
                    , new PrintGridColumnDTO { temp_no = -1, field = "pb_sheet_amt", title = "预付款", hidden = false, width = 80, orderIndex = 4, align = "right", halign = "center", formatter = "amount" ,sum="0"}
           , new PrintGridColumnDTO { temp_no = -1, field = "should_amt", title = "应付金额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount",sum="0" }
           , new PrintGridColumnDTO { temp_no = -1, field = "already_amt", title = "已付金额", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "amount" ,sum="0"}
           , new PrintGridColumnDTO { temp_no = -1, field = "already_amt2", title = "优惠金额", hidden = false, width = 100, orderIndex = 7, align = "right", halign = "center", formatter = "amount",sum="0" }
           , new PrintGridColumnDTO { temp_no = -1, field = "no_pay_amt", title = "未付金额", hidden = false, width = 100, orderIndex = 8, align = "right", halign = "center", formatter = "amount",sum="0" }
           , new PrintGridColumnDTO { temp_no = -1, field = "pb_balances", title = "实际结余金额", hidden = false, width = 100, orderIndex = 9, align = "right", halign = "center", formatter = "amount" ,sum="0"}
           , new PrintGridColumnDTO { temp_no = -1, field = "stock_amt", title = "库存金额", hidden = true, width = 100, orderIndex = 10, align = "right", halign = "center", formatter = "amount",sum="0" }
            };

            // stock_amt is again the only hidden entry and row_no the only centre-aligned one. All
            // seven amount columns are right aligned with the "amount" formatter, and every entry
            // has temp_no -1 and sum "0".
            return result;
        }
    }
}
