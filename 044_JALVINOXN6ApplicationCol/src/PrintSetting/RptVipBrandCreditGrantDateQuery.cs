/*
 * Supplies the print columns for the member brand authorization date query. Get returns eight
 * descriptors: location code and name, grant type, the granted, recharged and remaining limits,
 * and the grant's start and end dates. The class keeps no state, and each call builds a new list.
 * The column set matches RptVipBrandCreditQuery entry for entry.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Interface;
using System.Collections.Generic;
/******* 代 码 描 述 *******/
/********  类名：JALVINO.XN6.Application.Col.PrintSetting/RptVipBrandCreditGrantDateQuery
 * 功 能：会员品牌授权日期查询打印
*********************************/
namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Because this class and RptVipBrandCreditQuery return identical lists, a column change made
	/// in only one of them makes the two printouts differ.
	/// </summary>
	public class RptVipBrandCreditGrantDateQuery : IPrintSettings
	{
        /// <summary>
        /// Takes no input and has no branches, so it always returns the same eight columns in the
        /// same order, never null or empty.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
		{
			// The fields are branch_no and branch_name, but their header texts read warehouse code
			// and warehouse name. The header text can be changed without touching the field key.
			// grant_type is the last text column, left-aligned with an empty formatter.
			List<PrintGridColumnDTO> Set = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // All eight entries set temp_no -1, hidden false and sum "0", and orderIndex
                    // runs 0 to 7. The three limit columns use amount and are right-aligned at
                    // width 90. The two date columns use datetime and are centred at width 110.
                    // Total width is 810.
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
			// Returns the fresh list, so edits by one caller never reach the next Get result.
			return Set;
		}
	}
}
