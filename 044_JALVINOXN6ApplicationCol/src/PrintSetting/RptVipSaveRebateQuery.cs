/*
 * Returns the print-grid layout for a stored-value rebate query. Each call builds a new ten-column
 * list covering the top-up receipt, member ID, rebate type, period number, rebate amount,
 * scheduled and actual dates, a sent flag, the operator and a memo.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaveRebateQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Widths vary here: voucher_no and oper_date are 150, oper_type 120 and send_cnt 110,
            // and the rest are 100. oper_type and send_flag use the named formatters
            // "operTypeFlag" and "sendStatus" rather than a number or date format. send_date and
            // oper_date have no formatter, so they print as received. Only send_amt aligns right,
            // with formatter "amount". orderIndex runs from 0 to 9 in list order.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "voucher_no",hidden = false,title = "充值小票号",width = 150,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "card_id",hidden = false,title = "会员ID",width = 100,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_type",hidden = false,title = "赠送类型",width = 120,orderIndex = 2,align = "left",halign = "center",formatter = "operTypeFlag",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "send_cnt",hidden = false,title = "期数号",width = 110,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "send_amt",hidden = false,title = "赠送数量(金额)",width = 100,orderIndex = 4,align = "right",halign = "center",formatter = "amount",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "send_date",hidden = false,title = "当期赠送日期",width = 100,orderIndex = 5,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "send_flag",hidden = false,title = "是否赠送",width = 100,orderIndex = 6,align = "left",halign = "center",formatter = "sendStatus",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_id",hidden = false,title = "操作员",width = 100,orderIndex = 7,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_date",hidden = false,title = "实际赠送日期",width = 150,orderIndex = 8,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "memo",hidden = false,title = "备注",width = 100,orderIndex = 9,align = "left",halign = "center",formatter = "",sum = "0" },
            };
            return result;
        }
    }
}
