/*
 * Supplies the default column layout for a points gift redemption detail report. Get returns 21
 * PrintGridColumnDTO entries covering the member, the gift item with its class and brand, and
 * quantity, points, cash, cost and sale figures. It also covers the redeeming operator and date
 * and the branch. Quantities and points use the qty formatter, unit prices the price formatter and
 * totals the amount formatter, all right-aligned.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless; any instance returns the same layout.
    /// </summary>
    public class RptScoreGiftDetail : IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list per call, so editing the result never alters the columns of a later
        /// call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex does not follow list position here. Seven entries (vip_num, vip_cash,
            // pay_type, cost_price, cost_amt, sale_price, sale_amt) all carry 6 and the value 9 is
            // absent, so orderIndex alone gives no unique position; only list order is total. The
            // member card number column binds vip_no, while RptScoreGiftSum binds card_no under
            // the same title.
            var lst = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field="vip_no", title="会员卡号", hidden=false,width=100, orderIndex=0,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_name", title="会员名称", hidden=false,width=110, orderIndex=1,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="mobile", title="手机号码", hidden=false,width=110, orderIndex=2,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="item_no", title="礼品编号", hidden=false,width=110, orderIndex=3,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="item_name", title="礼品名称", hidden=false,width=110, orderIndex=4,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="item_num", title="数量", hidden=false,width=90, orderIndex=5,  align="right", halign="center", formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_num", title="使用积分", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="vip_cash", title="金额", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="pay_type", title="付款方式", hidden=false,width=90, orderIndex=6,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_name", title="兑换人", hidden=false,width=90, orderIndex=7,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="oper_date", title="兑换日期", hidden=false,width=150, orderIndex=8,  align="center", halign="center", formatter="datetime",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_no", title="分店编码", hidden=false,width=100, orderIndex=10,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_name", title="分店名称", hidden=false,width=100, orderIndex=11,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="card_id", title="会员ID", hidden=false,width=100, orderIndex=12,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="memo", title="备注", hidden=false,width=100, orderIndex=13,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="item_clsname", title="类别", hidden=false,width=100, orderIndex=14,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="item_brandname", title="品牌", hidden=false,width=100, orderIndex=15,  align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="cost_price", title="参考成本", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="price",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="cost_amt", title="成本金额", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="sale_price", title="销售价格", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="price",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="sale_amt", title="销售金额", hidden=false,width=90, orderIndex=6,  align="right", halign="center", formatter="amount",sum="0"},
            };
            // The list is returned in declaration order, with the cost and sale columns last.
            return lst;
        }
    }
}
