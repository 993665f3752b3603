/*
 * Builds the default print-grid column layout for a line-level sales report. Its rows tie a
 * reception record and reception number to a branch and a flow number. They add item details,
 * source and sale price, quantity and money, and agency and guide names, plus unit, size, class
 * and an operation time. The Get method required by IPrintSettings returns twenty
 * PrintGridColumnDTO entries, every one visible. List position does not follow orderIndex, so a
 * consumer that orders columns by orderIndex will show a different sequence from the list order.
 * The list is rebuilt per call and is never shared.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col.PrintSetting;
using JALVINO.XN6.Application.Col.ViewModel;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Stateless; every instance returns the same twenty columns.
	/// </summary>
	public class RptReceptAnalysisDetail: IPrintSettings
	{
		/// <summary>
		/// Reads no input, so the layout is fixed and the result is never null or empty.
		/// </summary>
		public List<PrintGridColumnDTO> Get()
        {
			// branch_no is listed first but carries orderIndex 2, while record_no, listed third,
			// carries 0. Sorting by orderIndex therefore puts record_no, reception_no, branch_no
			// and branch_name first. Every row shares temp_no -1m and sum "0".
			var list = new List<PrintGridColumnDTO> {
				new PrintGridColumnDTO{temp_no = -1m, field = "branch_no",title = "分店编号",hidden = false,width = 80,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "branch_name",title = "分店名称",hidden = false,width = 100,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "record_no",title = "接待记录号",hidden = false,width = 150,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "reception_no",title = "接待单号",hidden = false,width = 80,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "flow_no",title = "小票号",hidden = false,width = 150,orderIndex = 4,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_no",title = "货号",hidden = false,width = 110,orderIndex = 5,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_name",title = "商品名称",hidden = false,width = 150,orderIndex = 5,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_subno",title = "自编码",hidden = false,width = 100,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sell_way",title = "销售方式",hidden = false,width = 100,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "source_price",title = "原价",hidden = false,width = 90,orderIndex = 7,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_price",title = "销售价",hidden = false,width = 90,orderIndex = 8,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_qnty",title = "数量",hidden = false,width = 90,orderIndex = 9,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sale_money",title = "销售金额",hidden = false,width = 90,orderIndex = 10,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "agency_name",title = "旅行社",hidden = false,width = 100,orderIndex = 11,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "guide_name",title = "导游",hidden = false,width = 180,orderIndex = 12,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "unit_no",title = "单位",hidden = false,width = 80,orderIndex = 13,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_size",title = "规格",hidden = false,width = 100,orderIndex = 14,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_clsno",title = "类别编码",hidden = false,width = 100,orderIndex = 15,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_clsname",title = "类别名称",hidden = false,width = 100,orderIndex = 16,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "oper_date",title = "消费时间",hidden = false,width = 140,orderIndex = 17,align = "center",halign = "center",formatter = "datetime",sum = "0"}

			};
			// Returns the list just built, so callers get their own copy each time.
			return list;
		}
	}
}
