/*
 * Supplies the default print-grid layout for a sale detail report paid from stored value: twelve
 * columns giving card and member data, the flow_no document, payment, sale and balance amounts,
 * card level, issuing and consuming branches, time and a memo. As a stateless IPrintSettings
 * implementation, Get rebuilds the list on each call, with orderIndex 0 to 11 matching list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaveComsumSaleDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // pay_amount, sale_amount and remain_amt are right-aligned with the "amount" formatter
            // at width 100. oper_date uses "datetime" and is centered at width 130. The other
            // columns are left-aligned with an empty formatter. Every entry keeps temp_no -1,
            // hidden false, halign center and sum "0", so only field, title, width, orderIndex,
            // align and formatter distinguish them.
            List<PrintGridColumnDTO> PrintGridColumnList = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "flow_no", title = "单号", hidden = false, width = 150, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "pay_amount", title = "储值付款金额", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_amount", title = "销售金额", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "remain_amt", title = "储值卡余额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "type_name", title = "卡等级", hidden = false, width = 90, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "fakabranch_no", title = "发卡门店", hidden = false, width = 110, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "消费时间", hidden = false, width = 130, orderIndex = 9, align = "center", halign = "center", formatter = "datetime", sum = "0" },              
                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 130, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },                
                new PrintGridColumnDTO { temp_no = -1, field = "sale_branch", title = "消费门店", hidden = false, width = 110, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            // Returns the freshly built list unsorted, so a caller that needs display order must
            // rely on orderIndex or on this insertion order.
            return PrintGridColumnList;
        }
    }
}
