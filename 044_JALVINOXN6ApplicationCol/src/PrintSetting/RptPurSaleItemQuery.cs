/*
 * Builds the default print-grid column layout for a report whose rows carry an operation date, an
 * item number and name, and paired amount and quantity figures. Those figures are grouped as pur,
 * sale, diff, do, oo and dc. The Get method required by IPrintSettings returns fifteen
 * PrintGridColumnDTO entries describing field, heading, visibility, width, position, alignment,
 * formatter key and sum flag. Each amount column is visible and each quantity column hidden, so
 * the default printout shows money only. The list is rebuilt on every call, so changes a caller
 * makes never carry over to the next caller.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col.PrintSetting;
using JALVINO.XN6.Application.Col.ViewModel;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Stateless: with no fields, any instance yields an identical layout.
	/// </summary>
	public class RptPurSaleItemQuery: IPrintSettings
	{
		/// <summary>
		/// Produces the fixed column set without reading any input, so the result is never null or
		/// empty.
		/// </summary>
		public List<PrintGridColumnDTO> Get()
        {
			// orderIndex runs from 4 to 18 with no gaps, so no entry takes 0 to 3. Unlike the
			// branch-level layout, diff_amt and diff_qty come before do_amt and do_qty here. Every
			// row shares temp_no -1m and sum "0". The width of 185 for item_name is the widest in
			// this set.
			var list = new List<PrintGridColumnDTO> {
				new PrintGridColumnDTO{temp_no = -1m, field = "oper_date",title = "日期",hidden = false,width = 150,orderIndex = 4,align = "left",halign = "center",formatter = "date",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_no",title = "货号",hidden = false,width = 100,orderIndex = 5,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_name",title = "品名",hidden = false,width = 185,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "pur_amt",title = "入库金额",hidden = false,width = 90,orderIndex = 7,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "pur_qty",title = "入库数量",hidden = true,width = 90,orderIndex = 8,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_amt",title = "销售金额",hidden = false,width = 90,orderIndex = 9,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_qty",title = "销售数量",hidden = true,width = 90,orderIndex = 10,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "diff_amt",title = "进销差额",hidden = false,width = 90,orderIndex = 11,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "diff_qty",title = "进销差额数量",hidden = true,width = 120,orderIndex = 12,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "do_amt",title = "调出金额",hidden = false,width = 90,orderIndex = 13,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "do_qty",title = "调出数量",hidden = true,width = 90,orderIndex = 14,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "oo_amt",title = "调整金额(含差异处理)",hidden = false,width = 140,orderIndex = 15,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "oo_qty",title = "调整数量(含差异处理)",hidden = true,width = 140,orderIndex = 16,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "dc_amt",title = "日清金额",hidden = false,width = 100,orderIndex = 17,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "dc_qty",title = "日清数量",hidden = true,width = 100,orderIndex = 18,align = "right",halign = "center",formatter = "qty",sum = "0"}

			};
			// Hands back the newly built list; it is not cached or shared.
			return list;
		}
	}
}
