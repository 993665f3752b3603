/*
 * Defines the fixed print layout of a report grouped by item brand. The first two columns are
 * left-aligned text for the brand code and brand name. The remaining columns are right-aligned
 * figures for transfer-out quantity, gift quantity and amount, the same three for transfer-in,
 * tax, and transfer difference quantity and amount. Get is the only member. It takes no input and
 * reads no shared state, so callers can use it at any time and in any order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so this brand layout can be fetched through the same interface as
    /// the other report layouts in this namespace.
    /// </summary>
    public class RptDirectDeliveryQueryBrandAnalyze : IPrintSettings
    {
        /// <summary>
        /// Creates a new list and new column objects on every call. A caller that changes widths,
        /// hides columns or reorders the result therefore leaves the next call's result untouched.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> _result = new List<PrintGridColumnDTO>() {

			new PrintGridColumnDTO{
			// All entries share temp_no -1, hidden false, a centered header and sum "0". Quantity
			// columns use the "qty" formatter and money columns use "amount", while the two text
			// columns leave formatter empty.
			temp_no =-1,
			field = "item_brand",
			title= "品牌编码",
			hidden= false ,
			width=80,
			orderIndex =1,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "item_brandname",
			title= "品牌名称",
			hidden= false ,
			width=80,
			orderIndex =2,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "mo_qty",
			title= "调出数量",
			hidden= false ,
			width=90,
			orderIndex =4,
			align="right",
			halign="center",
			formatter="qty",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "send_qty_out",
			title= "调出赠送数量",
			hidden= false ,
			width=120,
			orderIndex =5,
			align="right",
			halign="center",
			formatter="qty",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "mo_amt",
			title= "调出金额",
			hidden= false ,
			width=90,
			orderIndex =6,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "notax_mo_amt",
			title= "不含税调出金额",
			hidden= false ,
			width=120,
			orderIndex =7,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "mi_qty",
			title= "调入数量",
			hidden= false ,
			width=90,
			orderIndex =8,
			align="right",
			halign="center",
			formatter="qty",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "send_qty_in",
			title= "调入赠送数量",
			hidden= false ,
			width=120,
			orderIndex =9,
			align="right",
			halign="center",
			formatter="qty",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "mi_amt",
			title= "调入金额",
			hidden= false ,
			width=90,
			orderIndex =10,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "notax_mi_amt",
			title= "不含税调入金额",
			hidden= false ,
			width=120,
			orderIndex =11,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "tax_amt",
			title= "税额",
			hidden= false ,
			width=90,
			orderIndex =12,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "diff_qty",
			title= "调拨差异数量",
			hidden= false ,
			width=110,
			orderIndex =13,
			align="right",
			halign="center",
			formatter="qty",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "diff_amt",
			title= "调拨差异金额",
			hidden= false ,
			width=110,
			orderIndex =14,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			}
            };


            // The list comes back in the order the entries are written above, with thirteen
            // columns in all.
            return _result;
        }
    }
}
