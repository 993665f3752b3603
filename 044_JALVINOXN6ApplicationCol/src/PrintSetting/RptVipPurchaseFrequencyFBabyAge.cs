/*
 * Builds the grid column layout for a member purchase-frequency breakdown keyed by the
 * section_name age-band label. Get creates a new list of seven PrintGridColumnDTO entries on every
 * call, with every value written out in the code, and keeps no state, so the caller owns the
 * result.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员购买频次分析-按宝宝年龄+分店+营销员详情
    /// </summary>
    public class RptVipPurchaseFrequencyFBabyAge : IPrintSettings
    {

        /// <summary>
        /// 会员购买频次分析-按宝宝年龄+分店+营销员详情
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // The age-band label is the only left-aligned text column. The other six are
            // right-aligned metrics: member count, purchase frequency and average item count use
            // qty, sales and average ticket use amount, and the sales share uses percent. The
            // sales, share, average-price and average-item columns are 180 wide, while the label,
            // member count and frequency are 100 wide. The three metric keys num_freq, num_card_g
            // and num_card_d do not appear here, so this layout has no at-or-above or
            // below-average split.
            List<PrintGridColumnDTO> olist = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {
                    // Like every entry in this list, this one fixes temp_no at -1, hidden at
                    // false, halign at center and sum at "0". Only field, title, width,
                    // orderIndex, align and formatter differ between columns.
                    temp_no=-1,
                    field="section_name",
                    title="宝宝年龄段",
                    hidden = false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="num_card_id",
                    title="会员数",
                    hidden = false,
                    width=100,
                    orderIndex=1,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="sale_amt",
                    title="销售额",
                    hidden = false,
                    width=180,
                    orderIndex=2,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="sale_per",
                    title="销售占比",
                    hidden = false,
                    width=180,
                    orderIndex=3,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="num_freq",
                    title="购买频次",
                    hidden = false,
                    width=100,
                    orderIndex=0,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="avg_price",
                    title="平均客单价",
                    hidden = false,
                    width=180,
                    orderIndex=1,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="avg_buynum",
                    title="平均购买件数",
                    hidden = false,
                    width=180,
                    orderIndex=2,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                }
            };

            // Returns the seven-entry list built above. It is never null, and each call yields a
            // separate instance.
            return olist;
        }
    }
}
