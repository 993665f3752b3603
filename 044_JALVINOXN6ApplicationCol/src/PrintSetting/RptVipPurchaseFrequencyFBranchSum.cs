/*
 * Builds the grid column layout for a purchase-frequency report grouped by branch only. It shows
 * the branch number and name, then the average frequency and the member counts at or above and
 * below that average. Get creates a new five-entry list on every call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员购买频次分析-按分店(5580)
    /// </summary>
    public class RptVipPurchaseFrequencyFBranchSum : IPrintSettings
    {
        /// <summary>
        /// 获取报表设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // These are the branch-and-salesperson layout's columns without the two salesperson
            // columns. The two branch columns are left-aligned with no formatter, and the three
            // metrics are right-aligned. Widths run 100, 100, 120, 200 and 180, for a total of
            // 700.
            List<PrintGridColumnDTO> olist = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {
                    // Each entry fixes temp_no at -1, hidden at false, halign at center and sum at
                    // "0". Only field, title, width, orderIndex, align and formatter vary.
                    temp_no=-1,
                    field="branch_no",
                    title="分店编号",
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
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="num_freq",
                    title="会员平均购买频次",
                    hidden = false,
                    width=120,
                    orderIndex=1,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="num_card_g",
                    title="高于等于会员平均购买频次会员数",
                    hidden = false,
                    width=200,
                    orderIndex=2,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="num_card_d",
                    title="低于会员平均购买频次会员数",
                    hidden = false,
                    width=180,
                    orderIndex=3,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                }
            };

            // Returns the fresh five-entry list. It is never null, and no instance is shared
            // between calls.
            return olist;
        }
    }
}
