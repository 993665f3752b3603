/*
 * Supplies the default print-grid layout for a payment summary report: seven columns with card
 * number, member name, three money columns, card level and member ID. The money fields, cons_amt,
 * real_amt and rebate_amt, use the same field names and titles as in the payment detail layout.
 * Get is stateless and returns a new list each time.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaveComsumPaySum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The three money columns are right-aligned with the "amount" formatter. The two with
            // the longer titles, real_amt and rebate_amt, are widened to 130. The text columns are
            // left-aligned with an empty formatter, and orderIndex runs 0 to 6 in list order.
            List<PrintGridColumnDTO> PrintGridColumnList = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "cons_amt", title = "付款金额", hidden = false, width = 100, orderIndex = 2, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "real_amt", title = "通用储值付款金额", hidden = false, width = 130, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "rebate_amt", title = "赠送储值付款金额", hidden = false, width = 130, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "type_name", title = "卡等级", hidden = false, width = 110, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 110, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" }
                
            };
            return PrintGridColumnList;
        }
    }
}
