/*
 * Supplies the print columns for the member card issuance by branch report. Get builds a fresh
 * two-column list on each call: branch code at orderIndex 0 and branch name at orderIndex 1. Both
 * are left-aligned text with an empty formatter.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Interface;
using System.Collections.Generic;
/******* 代 码 描 述 *******/
/********  类名：JALVINO.XN6.Application.Col.PrintSetting/RptVipBranchSummary
 * 功 能：会员分店发卡明细打印
*********************************/
namespace JALVINO.XN6.Application.Col.PrintSetting
{
	public class RptVipBranchSummary : IPrintSettings
	{
        public List<PrintGridColumnDTO> Get()
		{
			List<PrintGridColumnDTO> Set = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Both entries set temp_no to -1, hidden to false and sum to "0". The widths
                    // are 100 and 120, 220 in all. A column added at the end would take orderIndex
                    // 2.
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
                }
			};
			// Returns the new list, so caller edits stay local.
			return Set;
		}
	}
}
