/*
 * Builds the fixed grid column layout for a member purchase conversion report grouped by branch
 * and salesperson. Get creates a new list of PrintGridColumnDTO entries on every call, with every
 * value written out in the code. No state is kept between calls, so a caller can edit the returned
 * list or its entries without affecting any later call. The columns run from branch and
 * salesperson identity, through the new-member count and a count, share and conversion-rate trio
 * for each purchase tier, to the WeChat binding count and binding ratio.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through its single Get method. The class declares no fields, so
    /// one instance can serve any number of calls, and every call produces an equal 22-column
    /// layout.
    /// </summary>
    public class RptVipPurchaseConversionForSaleman : IPrintSettings
    {
        /// <summary>
        /// 获取报表设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are listed in display order, and orderIndex equals each entry's list
            // position, from 0 to 21. After the four identity columns and n_vip_num at 4, each
            // purchase tier takes three consecutive slots: count, share, conversion rate. For
            // example, the second-purchase tier holds saledate_two_num at 8,
            // saledate_two_num_percent at 9 and saledate_two_num_conversion at 10, and the third
            // tier starts at 8 + 3 = 11. The five tiers fill slots 5 to 19, and openid_sum and
            // openid_sum_percent take 20 and 21. Inserting a column means shifting the orderIndex
            // of every later entry by one so the indices stay consecutive.
            List<PrintGridColumnDTO> olist = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {
                    // Every entry here fixes temp_no at -1, hidden at false, halign at center and
                    // sum at "0". Only field, title, width, orderIndex, align and formatter change
                    // from column to column. Identity columns are left-aligned with an empty
                    // formatter. Numeric columns are right-aligned and use qty for head counts or
                    // percent for shares and rates. Widths are 100 except branch_name at 120 and
                    // the five conversion-rate columns at 90 each, so the 22 columns sum to 520 +
                    // 5 × 290 + 200 = 2170. The fourth tier's keys use the saledate_for prefix and
                    // the tier beyond four uses saledate_mfor, so copy these spellings exactly
                    // when adding columns.
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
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
                    field="branch_name",
                    title="分店名称",
                    hidden = false,
                    width=120,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="sale_id",
                    title="营销员编码",
                    hidden = false,
                    width=100,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="sale_name",
                    title="营销员名称",
                    hidden = false,
                    width=100,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="n_vip_num",
                    title="新会员数",
                    hidden = false,
                    width=100,
                    orderIndex=4,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_one_num",
                    title="首次购买人数",
                    hidden = false,
                    width=100,
                    orderIndex=5,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_one_num_percent",
                    title="首次购买人数占比",
                    hidden = false,
                    width=100,
                    orderIndex=6,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_one_num_conversion",
                    title="首次购买转换率",
                    hidden = false,
                    width=90,
                    orderIndex=7,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_two_num",
                    title="二次购买人数",
                    hidden = false,
                    width=100,
                    orderIndex=8,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_two_num_percent",
                    title="二次购买人数占比",
                    hidden = false,
                    width=100,
                    orderIndex=9,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_two_num_conversion",
                    title="二次购买转换率",
                    hidden = false,
                    width=90,
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_three_num",
                    title="三次购买人数",
                    hidden = false,
                    width=100,
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_three_num_percent",
                    title="三次购买人数占比",
                    hidden = false,
                    width=100,
                    orderIndex=12,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_three_num_conversion",
                    title="三次购买转换率",
                    hidden = false,
                    width=90,
                    orderIndex=13,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_for_num",
                    title="四次购买人数",
                    hidden = false,
                    width=100,
                    orderIndex=14,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_for_num_percent",
                    title="四次购买人数占比",
                    hidden = false,
                    width=100,
                    orderIndex=15,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_for_num_conversion",
                    title="四次购买转换率",
                    hidden = false,
                    width=90,
                    orderIndex=16,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_mfor_num",
                    title="四购以上人数",
                    hidden = false,
                    width=100,
                    orderIndex=17,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_mfor_num_percent",
                    title="四购以上人数占比",
                    hidden = false,
                    width=100,
                    orderIndex=18,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="saledate_mfor_num_conversion",
                    title="四购以上转换率",
                    hidden = false,
                    width=90,
                    orderIndex=19,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="openid_sum",
                    title="微信绑定数",
                    hidden = false,
                    width=100,
                    orderIndex=20,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="openid_sum_percent",
                    title="绑定比例",
                    hidden = false,
                    width=100,
                    orderIndex=21,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                }
            };

            // Returns the list built just above. Because it is constructed inside Get, the
            // reference is never null and always holds all 22 entries in the order shown.
            return olist;
        }

    }
}
