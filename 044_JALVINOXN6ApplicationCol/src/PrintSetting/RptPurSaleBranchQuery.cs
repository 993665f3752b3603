/*
 * Builds the default print-grid column layout for a report whose rows carry branch identity, an
 * operation date and paired amount and quantity figures. The Get method required by IPrintSettings
 * returns fifteen PrintGridColumnDTO entries. Each entry fixes the bound field, heading text,
 * visibility, width, sort position, cell and header alignment, formatter key and sum flag. Every
 * amount column is visible while its matching quantity column is hidden, so the default printout
 * shows money figures only. A new list of new DTOs is built on each call, so a caller may edit or
 * reorder the result without changing what later calls return.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col.PrintSetting;
using JALVINO.XN6.Application.Col.ViewModel;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Holds no fields, so every instance returns the same layout and instances can be created
	/// freely.
	/// </summary>
	public class RptPurSaleBranchQuery: IPrintSettings
	{
		/// <summary>
		/// Takes no input and reads no storage; the result is the literal list below, so it is
		/// never null or empty.
		/// </summary>
		public List<PrintGridColumnDTO> Get()
        {
			// orderIndex is 0 and 1 for branch_no and branch_name, then jumps to 4 for oper_date,
			// leaving 2 and 3 unused. Every row shares temp_no -1m and sum "0". Text and date
			// columns are left-aligned, numeric ones right-aligned, and all headers are centred.
			var list = new List<PrintGridColumnDTO> {
				new PrintGridColumnDTO{temp_no = -1m, field = "branch_no",title = "机构编码",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "branch_name",title = "机构名称",hidden = false,width = 120,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "oper_date",title = "日期",hidden = false,width = 150,orderIndex = 4,align = "left",halign = "center",formatter = "date",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "pur_amt",title = "入库金额",hidden = false,width = 90,orderIndex = 5,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "pur_qty",title = "入库数量",hidden = true,width = 90,orderIndex = 6,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_amt",title = "销售金额",hidden = false,width = 90,orderIndex = 7,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_qty",title = "销售数量",hidden = true,width = 90,orderIndex = 8,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "do_amt",title = "调出金额",hidden = false,width = 90,orderIndex = 9,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "do_qty",title = "调出数量",hidden = true,width = 90,orderIndex = 10,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "diff_amt",title = "进销差额",hidden = false,width = 90,orderIndex = 11,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "diff_qty",title = "进销差额数量",hidden = true,width = 120,orderIndex = 12,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "oo_amt",title = "调整金额(含差异处理)",hidden = false,width = 140,orderIndex = 13,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "oo_qty",title = "调整数量(含差异处理)",hidden = true,width = 140,orderIndex = 14,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "dc_amt",title = "日清金额",hidden = false,width = 100,orderIndex = 15,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "dc_qty",title = "日清数量",hidden = true,width = 100,orderIndex = 16,align = "right",halign = "center",formatter = "qty",sum = "0"}

			};
			// Returns the list just built, so no state is shared between callers.
			return list;
		}
	}
}
