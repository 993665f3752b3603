/*
 * Supplies print columns for a grid that lists, per warehouse and supplier, the operating way, the
 * payment way with its name, and an allocated amount. Get builds a new list of eight
 * PrintGridColumnDTO entries on every call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupcustPayWay : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Here orderIndex starts at 1 and runs to 8 in list order. assign_amount uses the
            // "amount" formatter but stays left aligned like the text columns. It and pay_way are
            // the narrowest at 60. Every entry is visible, with temp_no -1, sum "0" and a centred
            // header.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "仓库编号", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "",sum="0" }
            , new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, width = 130, orderIndex = 2, align = "left", halign = "center", formatter = "",sum="0" }
            , new PrintGridColumnDTO { temp_no = -1, field = "supcust_no", title = "供应商编号", hidden = false, width = 110, orderIndex = 3, align = "left", halign = "center", formatter = "",sum="0" }
            , new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 130, orderIndex = 4, align = "left", halign = "center", formatter = "" ,sum="0"}
            , new PrintGridColumnDTO { temp_no = -1, field = "sale_way", title = "经营方式", hidden = false, width = 130, orderIndex = 5, align = "left", halign = "center", formatter = "",sum="0" }
            , new PrintGridColumnDTO { temp_no = -1, field = "pay_way", title = "付款方式", hidden = false, width = 60, orderIndex = 6, align = "left", halign = "center", formatter = "" ,sum="0"}
            , new PrintGridColumnDTO { temp_no = -1, field = "pay_name", title = "付款方式名称", hidden = false, width = 130, orderIndex = 7, align = "left", halign = "center", formatter = "",sum="0" }
            , new PrintGridColumnDTO { temp_no = -1, field = "assign_amount", title = "分摊金额", hidden = false, width = 60, orderIndex = 8, align = "left", halign = "center", formatter = "amount",sum="0" }

            };

            return result;
        }
    }
}
