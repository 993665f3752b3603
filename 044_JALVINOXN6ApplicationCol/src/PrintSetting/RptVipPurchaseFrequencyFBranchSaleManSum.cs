/*
 * Builds the grid column layout for a purchase-frequency report grouped by branch and salesperson.
 * Get creates a new list of seven PrintGridColumnDTO entries on every call, with every value
 * written out in the code. No state is held, so the caller owns and may modify what it receives.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员购买频次分析-按分店+营销员(R5580)
    /// </summary>
    public class RptVipPurchaseFrequencyFBranchSaleManSum : IPrintSettings
    {
        /// <summary>
        /// 获取报表设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex equals list position, from 0 to 6. Four left-aligned identity columns
            // come first: branch number, branch name, salesperson number and salesperson name.
            // Three right-aligned qty columns follow. By their titles, these are the average
            // purchase frequency and the member counts at or above that average (num_card_g) and
            // below it (num_card_d). The same three metric keys are written out separately in the
            // branch-only, salesperson-only and overall frequency layouts, so renaming a key here
            // leaves those layouts unchanged.
            List<PrintGridColumnDTO> olist = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {
                    // Every entry fixes temp_no at -1, hidden at false, halign at center and sum
                    // at "0". The identity columns are 100 wide, num_freq is 120, and the two
                    // count columns with long titles are 200 and 180, summing to 900.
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
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="sale_id",
                    title="营销员编号",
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
                    field="num_freq",
                    title="会员平均购买频次",
                    hidden = false,
                    width=120,
                    orderIndex=4,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="num_card_g",
                    title="高于等于会员平均购买频次会员数",
                    hidden = false,
                    width=200,
                    orderIndex=5,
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
                    orderIndex=6,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                }
            };

            // Returns the newly built list. It is never null and holds all seven entries in
            // display order.
            return olist;
        }
    }
}
