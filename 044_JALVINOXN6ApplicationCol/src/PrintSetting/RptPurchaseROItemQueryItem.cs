/*
 * Builds the default print-grid column layout for a report keyed by item. Each row carries item
 * codes and class, return and send quantities and amounts, and the main supplier's code and name.
 * The Get method required by IPrintSettings returns eleven PrintGridColumnDTO entries, all
 * visible. The entries follow a gap-free orderIndex from 0 to 10, in the same sequence as they are
 * listed. A new list is built per call, so a caller can alter it safely for its own use.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col.PrintSetting;
using JALVINO.XN6.Application.Col.ViewModel;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Carries no state; every instance returns the same column set.
	/// </summary>
	public class RptPurchaseROItemQueryItem: IPrintSettings
	{
		/// <summary>
		/// Takes no input, so the layout cannot vary with the query; the result is never null or
		/// empty.
		/// </summary>
		public List<PrintGridColumnDTO> Get()
        {
			// Only return_qty and send_qty use the "qty" formatter; the code and name columns use
			// an empty formatter key. Every row has temp_no -1m and sum "0".
			var list = new List<PrintGridColumnDTO> {
				new PrintGridColumnDTO{temp_no = -1m, field = "item_no",title = "货号",hidden = false,width = 90,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_name",title = "品名",hidden = false,width = 90,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_subno",title = "自编码",hidden = false,width = 109,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_clsno",title = "类别",hidden = false,width = 196,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_clsname",title = "类别名称",hidden = false,width = 80,orderIndex = 4,align = "right",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "return_qty",title = "退货数量",hidden = false,width = 80,orderIndex = 5,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "return_amt",title = "退货金额",hidden = false,width = 80,orderIndex = 6,align = "right",halign = "center",formatter = "price",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "send_qty",title = "退货赠品数量",hidden = false,width = 80,orderIndex = 7,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "send_amt",title = "退货赠品金额",hidden = false,width = 80,orderIndex = 8,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "main_supcust",title = "供应商编码",hidden = false,width = 80,orderIndex = 9,align = "right",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sup_name",title = "供应商名称",hidden = false,width = 80,orderIndex = 10,align = "right",halign = "center",formatter = "",sum = "0"}

			};
			// Returns the fresh list built above.
			return list;
		}
	}
}
