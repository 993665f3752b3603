/*
 * Supplies the default print column layout for an online prize report. Get builds the column list
 * from literals each time it is called. Each entry binds a data field by name and sets its header
 * text, visibility, width, position, alignment and formatter. Every column is centered. Only the
 * two date fields get a formatter, and open_id and shop_id start hidden.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so its layout is read through Get like the other report settings
    /// here.
    /// </summary>
    public class RptOnlinePrize : IPrintSettings
    {
        /// <summary>
        /// Returns a new list of 13 column definitions per call; no state is kept between calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // No column here sets a numeric formatter, and prize_type_str and is_accept_prize_str
            // are printed as their values arrive. Worked widths: the 11 visible columns add up to
            // 1400, with order_no the widest at 200, and the two hidden columns add 200.
            List<PrintGridColumnDTO> theList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1, field="id",title="中奖编号", hidden=false, width=100, orderIndex=0, align="center", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1, field="activity_id",title="活动编号", hidden=false, width=100, orderIndex=0, align="center", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="activity_name",title="活动名称", hidden=false, width=150, orderIndex=1, align="center", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="card_id",title="会员ID", hidden=false, width=100, orderIndex=2, align="center", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="phone",title="手机号码", hidden=false, width=100, orderIndex=3, align="center", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="order_no",title="订单号", hidden=false, width=200, orderIndex=4, align="center", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="prize_type_str",title="奖品类型", hidden=false, width=100, orderIndex=5, align="center", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="prize_name",title="奖品名称", hidden=false, width=150, orderIndex=6, align="center", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="is_accept_prize_str",title="是否兑奖", hidden=false, width=100, orderIndex=7, align="center", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="prize_date",title="中奖日期", hidden=false, width=150, orderIndex=8, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="accept_prize_date",title="兑奖日期", hidden=false, width=150, orderIndex=9, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="open_id",title="open_id", hidden=true, width=100, orderIndex=10, align="center", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="shop_id",title="商户Id", hidden=true, width=100, orderIndex=11, align="center", halign="center", formatter="",sum="0"},
            };
            // The list is returned in declaration order.
            return theList;
        }
    }
}
