/*
 * Supplies the default print-grid column layout for a member buy-in-full gift report, through
 * IPrintSettings.Get. It lists the sheet number and validity dates, then the sheet status, card
 * level, member ID, card number, name and mobile. These are followed by accumulated, used, total
 * gift, collected and remaining gift quantities, a second status and a memo. Unlike the commission
 * layouts, no entry here assigns temp_no or sum, so both keep whatever PrintGridColumnDTO sets by
 * default.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
	public class RptVipFullGiftQuery:IPrintSettings
	{
		/// <summary>
		/// Builds and returns a new list per call, so edits made to a returned list stay with that
		/// caller.
		/// </summary>
		public List<PrintGridColumnDTO> Get()
		{
			// orderIndex runs 0 to 15 in list order, and all columns start visible. The two date
			// columns are centered at 90 wide with the date formatter. The five quantities are
			// right-aligned at 100 wide with the qty formatter. sheet_memo is the widest column at
			// 300. approve_flag and p_approve_flag share the same heading, so only field tells
			// them apart.
			List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() 
			{

				new PrintGridColumnDTO(){ field="sheet_no" ,title="单号" , width= 139, align="left", halign="center", formatter="", hidden=false, orderIndex=0},
					new PrintGridColumnDTO(){ field="begin_date" ,title="有效起始日期" , width= 90, align="center", halign="center", formatter="date", hidden=false, orderIndex=1},
					new PrintGridColumnDTO(){ field="end_date" ,title="有效结束日期" , width= 90, align="center", halign="center", formatter="date", hidden=false, orderIndex=2},
					new PrintGridColumnDTO(){ field="approve_flag" ,title="状态" , width= 80, align="left", halign="center", formatter="", hidden=false, orderIndex=3},
					new PrintGridColumnDTO(){ field="type_name" ,title="卡类等级" , width= 100, align="left", halign="center", formatter="", hidden=false, orderIndex=4},
					new PrintGridColumnDTO(){ field="card_id" ,title="会员ID" , width= 100, align="left", halign="center", formatter="", hidden=false, orderIndex=5},
					new PrintGridColumnDTO(){ field="card_no" ,title="会员卡号" , width= 100, align="left", halign="center", formatter="", hidden=false, orderIndex=6},
					new PrintGridColumnDTO(){ field="vip_name" ,title="姓名" , width= 110, align="left", halign="center", formatter="", hidden=false, orderIndex=7},
					new PrintGridColumnDTO(){ field="mobile" ,title="手机" , width= 110, align="left", halign="center", formatter="", hidden=false, orderIndex=8},
					new PrintGridColumnDTO(){ field="acc_qty" ,title="累积买满数量" , width= 100, align="right", halign="center", formatter="qty", hidden=false, orderIndex=9},
					new PrintGridColumnDTO(){ field="dec_qty" ,title="已使用累积数" , width= 100, align="right", halign="center", formatter="qty", hidden=false, orderIndex=10},
					new PrintGridColumnDTO(){ field="gift_qty" ,title="总赠送数量" , width= 100, align="right", halign="center", formatter="qty", hidden=false, orderIndex=11},
					new PrintGridColumnDTO(){ field="gaway_qty" ,title="已领取数量" , width= 100, align="right", halign="center", formatter="qty", hidden=false, orderIndex=12},
					new PrintGridColumnDTO(){ field="re_gift_qty" ,title="剩余赠送数量" , width= 100, align="right", halign="center", formatter="qty", hidden=false, orderIndex=13},
					new PrintGridColumnDTO(){ field="p_approve_flag" ,title="状态" , width= 80, align="left", halign="center", formatter="", hidden=false, orderIndex=14},
					new PrintGridColumnDTO(){ field="sheet_memo" ,title="备注" , width= 300, align="left", halign="center", formatter="", hidden=false, orderIndex=15},

			};
			return _list;
		}
	}
}
