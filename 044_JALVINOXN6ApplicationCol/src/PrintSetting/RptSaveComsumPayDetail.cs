/*
 * Supplies the default print-grid layout for a payment detail report: fourteen columns combining
 * branch and member identifiers, the flow_no document number, four money columns, operator and
 * time, card level, and a memo. The class implements IPrintSettings and keeps no state. Get
 * rebuilds the whole list on every call and assigns orderIndex 0 to 13 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaveComsumPayDetail : IPrintSettings
    {
        /// <summary>
        /// Because a new list is created on each call, callers may mutate the result without
        /// affecting other callers.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // cons_amt, real_amt, rebate_amt and remain_amt are right-aligned with the "amount"
            // formatter. real_amt and rebate_amt are widened to 135, presumably to fit their
            // longer titles. oper_date uses the "datetime" formatter and is centered at width 130.
            // memo is the widest column at 180, and flow_no follows at 150. All other columns are
            // left-aligned with an empty formatter, and every entry keeps temp_no -1, hidden
            // false, halign center and sum "0".
            List<PrintGridColumnDTO> PrintGridColumnList = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "flow_no", title = "单号", hidden = false, width = 150, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "cons_amt", title = "付款金额", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "real_amt", title = "通用储值付款金额", hidden = false, width = 135, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "rebate_amt", title = "赠送储值付款金额", hidden = false, width = 135, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "remain_amt", title = "储值卡余额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "oper_id", title = "操作员", hidden = false, width = 90, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "消费时间", hidden = false, width = 130, orderIndex = 10, align = "center", halign = "center", formatter = "datetime", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "type_name", title = "卡等级", hidden = false, width = 90, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 90, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                
                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 180, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            return PrintGridColumnList;
        }
    }
}
