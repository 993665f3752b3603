/*
 * Builds the default print-grid column layout for a summary report keyed by reception record and
 * number and by branch. It covers party size and buyer count, consumed quantity and amount,
 * per-team and per-person averages, and a buyer ratio. It also includes agency, guide, narrator
 * and driver names and a reception date. The Get method required by IPrintSettings returns sixteen
 * visible PrintGridColumnDTO entries. As in the detail layout, list order differs from orderIndex,
 * so display order depends on which one the consumer uses. A new list is built on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col.PrintSetting;
using JALVINO.XN6.Application.Col.ViewModel;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Has no fields, so all instances behave identically.
	/// </summary>
	public class RptReceptAnalysisSummary: IPrintSettings
	{
		/// <summary>
		/// Takes no input and always returns the sixteen entries below, never null or empty.
		/// </summary>
		public List<PrintGridColumnDTO> Get()
        {
			// branch_no and branch_name are listed first but carry orderIndex 2 and 3, while
			// record_no and reception_no carry 0 and 1. Every row shares temp_no -1m and sum "0".
			var list = new List<PrintGridColumnDTO> {
				new PrintGridColumnDTO{temp_no = -1m, field = "branch_no",title = "分店编号",hidden = false,width = 80,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "branch_name",title = "分店名称",hidden = false,width = 80,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "record_no",title = "接待记录号",hidden = false,width = 150,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "reception_no",title = "接待单号",hidden = false,width = 80,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "person_num",title = "团队人数",hidden = false,width = 80,orderIndex = 4,align = "right",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_person",title = "消费人数",hidden = false,width = 80,orderIndex = 5,align = "right",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_qty",title = "消费数量",hidden = false,width = 80,orderIndex = 6,align = "right",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_amt",title = "消费金额",hidden = false,width = 80,orderIndex = 7,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "team_amt_avg",title = "团均消费金额",hidden = false,width = 100,orderIndex = 8,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_amt_avg",title = "人均消费金额",hidden = false,width = 100,orderIndex = 9,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_per",title = "消费人数占比",hidden = false,width = 90,orderIndex = 10,align = "right",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "agency_name",title = "旅行社",hidden = false,width = 100,orderIndex = 11,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "guide_name",title = "导游",hidden = false,width = 180,orderIndex = 12,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "narrator_name",title = "解说员",hidden = false,width = 100,orderIndex = 13,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "driver_name",title = "司机",hidden = false,width = 100,orderIndex = 14,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "recept_date",title = "接待时间",hidden = false,width = 100,orderIndex = 15,align = "center",halign = "center",formatter = "date",sum = "0"}

			};
			// Returns the list built for this call only.
			return list;
		}
	}
}
