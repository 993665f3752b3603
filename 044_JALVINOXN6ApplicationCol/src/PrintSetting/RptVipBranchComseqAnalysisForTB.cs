/*
 * Supplies the print column layout for the branch sales trend report in its year-on-year (同比)
 * form. Get returns eighteen descriptors: a period column, the branch code and name, then five
 * metric groups. The groups are sales amount, sales quantity, order count, average order value and
 * member count. Each group holds a current value, a comparison value and a rate. The class has no
 * state and rebuilds the same list on every call.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Interface;
using System.Collections.Generic;
/******* 代 码 描 述 *******/
/********  类名：JALVINO.XN6.Application.Col.PrintSetting/RptVipBranchComseqAnalysisForTB
 * 功 能：分店销售趋势分析（同比）打印
*********************************/
namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Field keys, widths, alignment and formatters match RptVipBranchComseqAnalysisForHB entry for
	/// entry. Only the five rate titles differ, reading 同比 instead of 环比, so one set of data rows
	/// fits both layouts. A field rename or formatter change made in only one of the two classes
	/// leaves them inconsistent.
	/// </summary>
	public class RptVipBranchComseqAnalysisForTB : IPrintSettings
	{
        /// <summary>
        /// Has no parameters and no branches, so the returned list is always the same eighteen
        /// entries in the same order and is never null or empty. The naming runs base, base_last,
        /// base_rate within each group. For example, vip_num is at orderIndex 15, vip_num_last at
        /// 16 and vip_num_rate at 17, closing the list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
		{
			// The period column uses the period formatter. Both sales amount and average order
			// value use amount, the count-style columns use qty, and each *_rate column uses
			// percent. Only period, branch_no and branch_name are left-aligned; the other fifteen
			// are right-aligned. Every column is 100 wide, giving 1800 across the eighteen.
			List<PrintGridColumnDTO> Set = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // All entries share temp_no -1, hidden false, halign center and sum "0", and
                    // differ only in field, title, orderIndex, align and formatter. orderIndex
                    // equals list position from 0 to 17, so adding a column anywhere but the end
                    // means shifting the indexes of all later entries by one.
                    temp_no=-1,
                    field="period",
                    title="周期",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="period",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden=false,
                    width=100,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="branch_name",
                    title="分店名称",
                    hidden=false,
                    width=100,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_amount",
                    title="当前销售金额",
                    hidden=false,
                    width=100,
                    orderIndex=3,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_amount_last",
                    title="同期销售金额",
                    hidden=false,
                    width=100,
                    orderIndex=4,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_amount_rate",
                    title="销售金额同比",
                    hidden=false,
                    width=100,
                    orderIndex=5,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_qty",
                    title="当前销售数量",
                    hidden=false,
                    width=100,
                    orderIndex=6,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_qty_last",
                    title="同期销售数量",
                    hidden=false,
                    width=100,
                    orderIndex=7,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_qty_rate",
                    title="销售数量同比",
                    hidden=false,
                    width=100,
                    orderIndex=8,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_num",
                    title="当前客单数",
                    hidden=false,
                    width=100,
                    orderIndex=9,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_num_last",
                    title="同期客单数",
                    hidden=false,
                    width=100,
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_num_rate",
                    title="客单数同比",
                    hidden=false,
                    width=100,
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_price",
                    title="当前客单价",
                    hidden=false,
                    width=100,
                    orderIndex=12,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_price_last",
                    title="同期客单价",
                    hidden=false,
                    width=100,
                    orderIndex=13,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="cust_price_rate",
                    title="客单价同比",
                    hidden=false,
                    width=100,
                    orderIndex=14,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="vip_num",
                    title="当前会员数",
                    hidden=false,
                    width=100,
                    orderIndex=15,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="vip_num_last",
                    title="同期会员数",
                    hidden=false,
                    width=100,
                    orderIndex=16,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="vip_num_rate",
                    title="会员数同比",
                    hidden=false,
                    width=100,
                    orderIndex=17,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                }
			};
			// Returns the newly built list. No reference to it is kept, so caller changes stay
			// with that caller and the next Get starts again from these literals.
			return Set;
		}
	}
}
