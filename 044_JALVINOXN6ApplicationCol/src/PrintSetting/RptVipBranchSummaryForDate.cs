/*
 * Supplies the print columns for the card issuance by date and branch report. Get returns a new
 * three-entry list on every call with branch code, branch name and issue date, in that order, and
 * keeps no state between calls.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Interface;
using System.Collections.Generic;
/******* 代 码 描 述 *******/
/********  类名：JALVINO.XN6.Application.Col.PrintSetting/RptVipBranchSummaryForDate
 * 功 能：日期分店发卡明细查询打印
*********************************/
namespace JALVINO.XN6.Application.Col.PrintSetting
{
	public class RptVipBranchSummaryForDate : IPrintSettings
	{
        public List<PrintGridColumnDTO> Get()
		{
			// The issue date column, oper_date_gi, is centred but has an empty formatter, the same
			// formatter value as the two text columns. The two branch columns are left-aligned.
			List<PrintGridColumnDTO> Set = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Each entry has temp_no -1, hidden false, halign center and sum "0".
                    // orderIndex goes 0, 1, 2, matching list position, and the widths of 100, 120
                    // and 80 add up to 300.
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden=false,
                    width=100,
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
                    title="分店名称",
                    hidden=false,
                    width=120,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="oper_date_gi",
                    title="发卡日期",
                    hidden=false,
                    width=80,
                    orderIndex=2,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"
                }
			};
			// Returns the list built in this call; nothing else references it.
			return Set;
		}
	}
}
