/*
 * Gives print columns for a per-document supplier charge detail grid. The columns cover the
 * supplier, the document number, the payable, paid, discount and unpaid amounts, three dates and a
 * memo. Get returns a new list of eleven PrintGridColumnDTO entries on each call, with no shared
 * state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryChargeDetails : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // It carries the same fields and widths as RptSupplierFundsQueryAccountsPayableDetail
            // but without the sheet_name column. Here orderIndex rises by one for each entry, from
            // voucher_no at 4 through memo at 12, with 2 and 3 unused, so list order and
            // orderIndex agree.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                       new PrintGridColumnDTO { temp_no = -1, field = "supcust_no", title = "供应商编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "",sum="0" }
                       , new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "",sum="0" }
                       , new PrintGridColumnDTO { temp_no = -1, field = "voucher_no", title = "单号", hidden = false, width = 140, orderIndex = 4, align = "left", halign = "center", formatter = "sheetNo" ,sum="0"}
            , new PrintGridColumnDTO { temp_no = -1, field = "should_amt", title = "应付金额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount" ,sum="0"}
           , new PrintGridColumnDTO { temp_no = -1, field = "already_amt", title = "已付金额", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "amount" ,sum="0"}
           , new PrintGridColumnDTO { temp_no = -1, field = "already_amt2", title = "优惠金额", hidden = false, width = 100, orderIndex = 7, align = "right", halign = "center", formatter = "amount",sum="0" }
           , new PrintGridColumnDTO { temp_no = -1, field = "no_pay_amt", title = "未付金额", hidden = false, width = 100, orderIndex = 8, align = "right", halign = "center", formatter = "amount",sum="0" }
           , new PrintGridColumnDTO { temp_no = -1, field = "acc_date", title = "结算日期", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "date",sum="0" }
           , new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 80, orderIndex = 10, align = "right", halign = "center", formatter = "date",sum="0" }
            , new PrintGridColumnDTO { temp_no = -1, field = "pay_date", title = "付款日期", hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "date",sum="0" }

                , new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "",sum="0" }

            };







            // Dates use "date" and amounts use "amount", and all of them are right aligned.
            // voucher_no is the widest at 140 with "sheetNo". Only supcust_no, sup_name,
            // voucher_no and memo are left aligned.
            return result;
        }
    }
}
