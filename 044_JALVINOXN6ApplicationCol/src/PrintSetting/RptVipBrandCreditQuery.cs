/*
 * Supplies the print columns for the member brand authorization query. Get returns eight
 * descriptors: location code and name, grant type, the granted, recharged and remaining limits,
 * and the grant's start and end dates. The class has no state, and each call builds a new list.
 * Every entry, including widths and formatters, is the same as in RptVipBrandCreditGrantDateQuery.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Interface;
using System.Collections.Generic;
/******* 代 码 描 述 *******/
/********  类名：JALVINO.XN6.Application.Col.PrintSetting/RptVipBrandCreditQuery
 * 功 能：会员品牌授权查询打印
*********************************/
namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Because this layout equals the one in RptVipBrandCreditGrantDateQuery, keep any column
	/// change in step across both classes if the two printouts should continue to match.
	/// </summary>
	public class RptVipBrandCreditQuery : IPrintSettings
	{
        /// <summary>
        /// Has no parameters and no branching: the result is always these eight entries in this
        /// order and is never null or empty.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
		{
			// branch_no and branch_name are headed as warehouse code and warehouse name; the title
			// only sets the printed header text. grant_type is plain left-aligned text with an
			// empty formatter.
			List<PrintGridColumnDTO> Set = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Every entry has temp_no -1, hidden false, halign center and sum "0", with
                    // orderIndex equal to list position from 0 to 7. Limits use the amount
                    // formatter, right-aligned at 90 wide. Dates use datetime, centred at 110
                    // wide. The widths total 810.
                    temp_no=-1,
                    field="branch_no",
                    title="仓库编码",
                    hidden=false,
                    width=110,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="branch_name",
                    title="仓库名称",
                    hidden=false,
                    width=110,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="grant_type",
                    title="授权方式",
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
                    field="grant_amt",
                    title="授权额度",
                    hidden=false,
                    width=90,
                    orderIndex=3,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="consum_amt",
                    title="已充值额度",
                    hidden=false,
                    width=90,
                    orderIndex=4,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="remain_amt",
                    title="剩余额度",
                    hidden=false,
                    width=90,
                    orderIndex=5,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="begin_date",
                    title="授权开始日期",
                    hidden=false,
                    width=110,
                    orderIndex=6,
                    align="center",
                    halign="center",
                    formatter="datetime",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="end_date",
                    title="授权结束日期",
                    hidden=false,
                    width=110,
                    orderIndex=7,
                    align="center",
                    halign="center",
                    formatter="datetime",
                    sum="0"
                }
			};
			// Returns the list created in this call; callers each get their own copy.
			return Set;
		}
	}
}
