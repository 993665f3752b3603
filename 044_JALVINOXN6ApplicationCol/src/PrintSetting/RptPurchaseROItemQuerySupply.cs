/*
 * Builds the default print-grid column layout for a report keyed by supplier. Each row carries
 * return and send figures plus the item class code and name. The Get method required by
 * IPrintSettings returns eight PrintGridColumnDTO entries, all visible. The entries are ordered 0
 * to 7 exactly as they appear in the list. A new list is created on every call, so edits by one
 * caller never reach another.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col.PrintSetting;
using JALVINO.XN6.Application.Col.ViewModel;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// No fields are held, so any instance gives the same layout.
	/// </summary>
	public class RptPurchaseROItemQuerySupply: IPrintSettings
	{
		/// <summary>
		/// Ignores any context and always returns the eight entries below.
		/// </summary>
		public List<PrintGridColumnDTO> Get()
        {
			// The quantity columns use "qty" and the money columns use "amount". The supplier and
			// class columns are left-aligned with an empty formatter. Every row has temp_no -1m
			// and sum "0".
			var list = new List<PrintGridColumnDTO> {
				new PrintGridColumnDTO{temp_no = -1m, field = "supcust_no",title = "供应商编码",hidden = false,width = 90,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "sup_name",title = "供应商名称",hidden = false,width = 90,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "return_qty",title = "退货数量",hidden = false,width = 80,orderIndex = 2,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "return_amt",title = "退货金额",hidden = false,width = 80,orderIndex = 3,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "send_qty",title = "退货赠品数量",hidden = false,width = 80,orderIndex = 4,align = "right",halign = "center",formatter = "qty",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "send_amt",title = "退货赠送金额",hidden = false,width = 80,orderIndex = 5,align = "right",halign = "center",formatter = "amount",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_clsno",title = "大类编码",hidden = false,width = 109,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0"},
				new PrintGridColumnDTO{temp_no = -1m, field = "item_clsname",title = "大类名称",hidden = false,width = 196,orderIndex = 7,align = "left",halign = "center",formatter = "",sum = "0"}

			};
			// Returns the list built for this call.
			return list;
		}
	}
}
