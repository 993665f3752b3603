/*
 * Gives the print grid columns for a per-member summary of spending and top-ups. The columns are
 * member ID, card number, name, mobile, branch code and branch name, followed by total
 * consumption, total recharge and total paid. Get builds a new list on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipAmountInOutByVip : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // These initializers set neither temp_no nor sum, so both keep the defaults of
            // PrintGridColumnDTO rather than the -1 and "0" that other layouts assign. All nine
            // columns are 100 wide. The three totals use the amount formatter, and every column
            // from mobile onward is right aligned.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {field = "card_id",title = "会员ID",width = 100,align = "left",halign="center",orderIndex=0,formatter="",hidden=false },
                new PrintGridColumnDTO() {field = "card_no",title = "会员卡号",width = 100,align = "left",halign="center",orderIndex=1,formatter="",hidden=false },
                new PrintGridColumnDTO() {field = "vip_name",title = "姓名",width = 100,align = "left",halign="center",orderIndex=2,formatter="",hidden=false },
                new PrintGridColumnDTO() {field = "mobile",title = "手机",width = 100,align = "right",halign="center",orderIndex=3,formatter="",hidden=false },
                new PrintGridColumnDTO() {field = "branch_no",title = "分店编码",width = 100,align = "right",halign="center",orderIndex=4,formatter="",hidden=false },
                new PrintGridColumnDTO() {field = "branch_name",title = "分店名称",width = 100,align = "right",halign="center",orderIndex=5,formatter="",hidden=false },
                new PrintGridColumnDTO() {field = "comsumption_amount",title = "消费总额",width = 100,align = "right",halign="center",orderIndex=6,formatter="amount",hidden=false },
                new PrintGridColumnDTO() {field = "recharge_amount",title = "充值总额",width = 100,align = "right",halign="center",orderIndex=7,formatter="amount",hidden=false },
                new PrintGridColumnDTO() {field = "real_amt",title = "实付总额",width = 100,align = "right",halign="center",orderIndex=8,formatter="amount",hidden=false }
            };
            return result;
        }
    }
}
