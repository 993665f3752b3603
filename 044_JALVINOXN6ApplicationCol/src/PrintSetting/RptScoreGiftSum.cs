/*
 * Supplies a reduced column layout for gift redemptions. Get returns 15 PrintGridColumnDTO
 * entries: the RptScoreGiftDetail set without its operator, date, branch, memo, class and brand
 * columns, and with type_name added. Formatter keys match the detail layout: qty for quantities
 * and points, price for unit prices and amount for totals.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields; all configuration is inside Get.
    /// </summary>
    public class RptScoreGiftSum : IPrintSettings
    {
        /// <summary>
        /// Each call allocates a new list, so results are not shared between callers.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first eleven entries take orderIndex 0 to 10 in list order. The four cost and
            // sale columns appended after them reuse 6, which pay_type already holds, so
            // orderIndex does not give them a unique position. The card number column binds
            // card_no, where the detail layout binds vip_no.
            var lst = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field="card_no", title="会员卡号", hidden=false,width=100, orderIndex=0,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="item_no", title="礼品编号", hidden=false,width=110, orderIndex=1,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="item_name", title="礼品名称", hidden=false,width=110, orderIndex=2,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="item_num", title="数量", hidden=false,width=90, orderIndex=3,  align="right", halign="center", formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_num", title="使用积分", hidden=false,width=90, orderIndex=4,  align="right", halign="center", formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_cash", title="金额", hidden=false,width=90, orderIndex=5,  align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="pay_type", title="付款方式", hidden=false,width=90, orderIndex=6,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="card_id", title="会员ID", hidden=false,width=90, orderIndex=7,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="type_name", title="卡等级", hidden=false,width=90, orderIndex=8,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_name", title="会员名称", hidden=false,width=100, orderIndex=9,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="mobile", title="手机号码", hidden=false,width=100, orderIndex=10,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="cost_price", title="参考成本", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="price",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="cost_amt", title="成本金额", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="sale_price", title="销售价格", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="price",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="sale_amt", title="销售金额", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="amount",sum="0"},
            };
            // Returned in declaration order.
            return lst;
        }
    }
}
