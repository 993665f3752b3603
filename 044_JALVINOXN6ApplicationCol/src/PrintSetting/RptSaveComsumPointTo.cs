/*
 * Supplies the default print-grid layout for a points conversion report: eleven columns covering
 * the flow_no document, member and branch identifiers, points used and the converted amount, a
 * description, a time and the issuing branch. The class implements IPrintSettings without any
 * fields. Get creates a new list on every call, and its orderIndex values run 0 to 10 in list
 * order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaveComsumPointTo : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // acc_num and consum_amt both use the "amount" formatter and are right-aligned, so the
            // points column is formatted the same way as the money column. oper_date uses
            // "datetime" at width 130 but, unlike the other layouts, is left-aligned. All
            // remaining columns are left-aligned text with an empty formatter.
            List<PrintGridColumnDTO> PrintGridColumnList = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO { temp_no = -1, field = "flow_no", title = "单号", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },                
                new PrintGridColumnDTO { temp_no = -1, field = "acc_num", title = "使用积分", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "consum_amt", title = "转换金额", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "oper_des", title = "业务说明", hidden = false, width = 90, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "时间", hidden = false, width = 130, orderIndex = 9, align = "left", halign = "center", formatter = "datetime", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "fakabranch_no", title = "发卡门店", hidden = false, width = 110, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            return PrintGridColumnList;
        }
    }
}
