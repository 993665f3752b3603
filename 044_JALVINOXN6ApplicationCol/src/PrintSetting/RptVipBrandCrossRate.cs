/*
 * Supplies the eight print columns for the brand cross-relation analysis report. The columns are
 * brand code and name, member card count, order count, average order value, total member spend,
 * brand purchase quantity and average purchase quantity. Get is stateless and returns a new list
 * on each call.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Interface;
using System.Collections.Generic;
/******* 代 码 描 述 *******/
/********  类名：JALVINO.XN6.Application.Col.PrintSetting/RptVipBrandCrossRate
 * 功 能：品牌关联度分析查询打印
*********************************/
namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Implements IPrintSettings with only the Get method and no fields or setup.
	/// </summary>
	public class RptVipBrandCrossRate : IPrintSettings
	{
        public List<PrintGridColumnDTO> Get()
		{
			// These entries do not set temp_no or sum, so both keep the PrintGridColumnDTO
			// defaults. The member card count, order count and brand purchase quantity use qty.
			// cust_price uses price and cust_amount uses amount. All six numeric columns are
			// right-aligned.
			List<PrintGridColumnDTO> Set = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // orderIndex runs 0 to 7 in list order. The member card count column is 110
                    // wide and the other seven are 100, giving 810 in total.
                    field="item_brandno",
                    title="品牌编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=0
                },
                new PrintGridColumnDTO()
                {
                    field="item_brandname",
                    title="品牌名称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=1
                },
                new PrintGridColumnDTO()
                {
                    field="vip_salenum",
                    title="会员消费卡数（人）",
                    width=110,
                    align="right",
                    halign="center",
                    formatter="qty",
                    hidden=false,
                    orderIndex=2
                },
                new PrintGridColumnDTO()
                {
                    field="vip_flownum",
                    title="会员消费单数",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="qty",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO()
                {
                    field="cust_price",
                    title="客单价",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="price",
                    hidden=false,
                    orderIndex=4
                },
                new PrintGridColumnDTO()
                {
                    field="cust_amount",
                    title="会员消费总金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=5
                },
                new PrintGridColumnDTO()
                {
                    field="brand_salenum",
                    title="品牌购买数量",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="qty",
                    hidden=false,
                    orderIndex=6
                },
                new PrintGridColumnDTO()
                {
                    field="avg_salenum",
                    title="平均购买数量",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=7
                }
			};
			// Returns the freshly built list; callers' changes do not reach later calls.
			return Set;
		}
	}
}
