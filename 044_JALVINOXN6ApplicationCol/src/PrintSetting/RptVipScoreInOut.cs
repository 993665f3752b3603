/*
 * Returns the print-grid layout for a member points in-and-out report by store. Each call builds a
 * new ten-column list: store code, store name, store type, then seven accumulated figures for
 * member spending and points movements.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipScoreInOut : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The three store columns are left-aligned text. The seven acc columns align right,
            // but only accHYXFJE, the member spending amount, has formatter "amount". The six
            // points columns have an empty formatter, so they print as received. All widths are
            // 100, and orderIndex runs from 0 to 9 in list order.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "branch_no",hidden = false,title = "门店编号",width = 100,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "branch_name",hidden = false,title = "门店名称",width = 100,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "tradeTypeName",hidden = false,title = "门店类型",width = 100,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "accHYXFJE",hidden = false,title = "会员消费金额",width = 100,orderIndex = 3,align = "right",halign = "center",formatter = "amount",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "accHYJF",hidden = false,title = "会员消费积分",width = 100,orderIndex = 4,align = "right",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "accJFJL",hidden = false,title = "积分奖励",width = 100,orderIndex = 5,align = "right",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "accJFDH",hidden = false,title = "积分兑换",width = 100,orderIndex = 6,align = "right",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "accJFCJ",hidden = false,title = "积分冲减",width = 100,orderIndex = 7,align = "right",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "accJFFK",hidden = false,title = "积分付款",width = 100,orderIndex = 8,align = "right",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "accJFCE",hidden = false,title = "积分差额",width = 100,orderIndex = 9,align = "right",halign = "center",formatter = "",sum = "0" },
            };
            return result;
        }
    }
}
