/*
 * Builds the grid column layout for a per-branch summary of recharge, consumption, balance,
 * payable and returnable amounts. Get creates a new list of nine PrintGridColumnDTO entries on
 * every call, with every value written out in the code, and keeps no state between calls, so
 * callers may alter the result without affecting later calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售充值返点
    /// </summary>
    public class RptVipRebateSum : IPrintSettings
    {
        /// <summary>
        /// 获取报表设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // After the left-aligned branch number and name, all seven money columns are
            // right-aligned, use the amount formatter and are 120 wide. They cover the recharge
            // amount, consumption amount, two balance columns keyed residual_amt1 and remain_amt,
            // the amount payable, the actual recharge received and the amount to return. The key
            // consum_amt is titled recharge amount here, but the per-member conversion layout
            // titles the same key cumulative spending. Header text is therefore set in each
            // layout, not derived from the key.
            List<PrintGridColumnDTO> olist = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {
                    // Every entry keeps temp_no at -1, hidden at false, halign at center and sum
                    // at "0". The nine widths add up to 100 + 8 × 120 = 1060.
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
                    width=120,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="consum_amt",
                    title="充值金额",
                    hidden = false,
                    width=120,
                    orderIndex=2,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="cons_amt",
                    title="消费金额",
                    hidden = false,
                    width=120,
                    orderIndex=3,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
				new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="residual_amt1",
                    title="结余金额",
                    hidden = false,
                    width=120,
                    orderIndex=4,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
				new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="pay_amount",
                    title="应缴金额",
                    hidden = false,
                    width=120,
                    orderIndex=4,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
				new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="real_amt",
                    title="充值实收金额",
                    hidden = false,
                    width=120,
                    orderIndex=5,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
				new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="remain_amt",
                    title="结余金额",
                    hidden = false,
                    width=120,
                    orderIndex=6,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
				new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="return_amt",
                    title="应返金额",
                    hidden = false,
                    width=120,
                    orderIndex=7,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                }
            };
            // Returns the freshly built nine-entry list. It is never null, and each call gets its
            // own instance.
            return olist;
        }

    }
}
