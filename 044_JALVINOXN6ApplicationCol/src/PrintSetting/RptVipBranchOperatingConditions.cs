/*
 * Supplies the eight print columns for the branch operating conditions report. The columns are
 * branch code and name, last month's and this month's sales with a growth rate, then last month's
 * and this month's new members with a growth rate. Get keeps no state and builds a new list on
 * each call.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Interface;
using System.Collections.Generic;
/******* 代 码 描 述 *******/
/********  类名：JALVINO.XN6.Application.Col.PrintSetting/RptVipBranchOperatingConditions
 * 功 能：分店经营情况查询打印
*********************************/
namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Implements IPrintSettings through its single Get method and has no fields or setup.
	/// </summary>
	public class RptVipBranchOperatingConditions : IPrintSettings
	{
        public List<PrintGridColumnDTO> Get()
		{
			// Unlike the birthday, trend, issuance and brand authorization layouts, these entries
			// set neither temp_no nor sum. Both therefore keep whatever default value
			// PrintGridColumnDTO gives them. Setting either here would change only this report's
			// columns.
			List<PrintGridColumnDTO> Set = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // orderIndex runs 0 to 7 in list order. Both sales columns use amount, both
                    // new-member counts use qty and both growth rates use percent, and all six are
                    // right-aligned. Branch code is the narrowest column at 60, and the widths add
                    // up to 690.
                    field="branch_no",
                    title="分店编码",
                    width=60,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=0
                },
                new PrintGridColumnDTO()
                {
                    field="branch_name",
                    title="分店名称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=1
                },
                new PrintGridColumnDTO()
                {
                    field="last_sale_amt",
                    title="上月销售额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=2
                },
                new PrintGridColumnDTO()
                {
                    field="sale_amt",
                    title="本月销售额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO()
                {
                    field="sale_growth_rate",
                    title="销售增长率",
                    width=70,
                    align="right",
                    halign="center",
                    formatter="percent",
                    hidden=false,
                    orderIndex=4
                },
                new PrintGridColumnDTO()
                {
                    field="last_new_vip_num",
                    title="上月新增会员",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    hidden=false,
                    orderIndex=5
                },
                new PrintGridColumnDTO()
                {
                    field="new_vip_num",
                    title="本月新增会员",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    hidden=false,
                    orderIndex=6
                },
                new PrintGridColumnDTO()
                {
                    field="vip_num_growth_rate",
                    title="新增会员增长率",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="percent",
                    hidden=false,
                    orderIndex=7
                }
			};
			// Returns the fresh list. Each call creates new objects, so changes made by one caller
			// do not reach later calls.
			return Set;
		}
	}
}
