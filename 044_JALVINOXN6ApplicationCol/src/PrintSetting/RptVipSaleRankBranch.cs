/*
 * Returns the print-grid layout for a member sales ranking by branch: five columns for card class,
 * branch code, branch name, sales quantity and sales amount, built fresh on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleRankBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // type_name is 90 wide and the other columns 100. sale_qty uses formatter "qty" and
            // sale_money uses "amount", and both align right. The text columns align left.
            // orderIndex runs from 0 to 4 in list order, and every entry keeps temp_no -1 and sum
            // "0".
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "type_name",hidden = false,title = "卡类等级",width = 90,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "branch_no",hidden = false,title = "分店编码",width = 100,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "branch_name",hidden = false,title = "分店名称",width = 100,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_qty",hidden = false,title = "销售数量",width = 100,orderIndex = 3,align = "right",halign = "center",formatter = "qty",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_money",hidden = false,title = "销售金额",width = 100,orderIndex = 4,align = "right",halign = "center",formatter = "amount",sum = "0" },
            };
            return result;
        }
    }
}
