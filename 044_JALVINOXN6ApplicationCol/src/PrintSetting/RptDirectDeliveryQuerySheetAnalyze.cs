/*
 * Defines the print layout of a direct-delivery transfer report with one row per document. Two
 * left-aligned text columns hold the document number and the referenced voucher. Eleven
 * right-aligned figure columns follow for transfer-out and transfer-in quantity, gift quantity and
 * amount, tax, and the transfer difference. Get is the only member and works without input, shared
 * state or call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings so this per-document layout is fetched through the same interface
    /// as the other direct-delivery layouts.
    /// </summary>
    public class RptDirectDeliveryQuerySheetAnalyze : IPrintSettings
    {
        /// <summary>
        /// Builds a new list with new column objects on every call, so changes a caller makes to
        /// the result do not carry over to later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the brand and category layouts, every figure column here is 90 wide,
            // including the gift-quantity and untaxed-amount columns.
            List<PrintGridColumnDTO> _result = new List<PrintGridColumnDTO>() {

			new PrintGridColumnDTO{
			// Every entry carries temp_no -1, hidden false, a centered header and sum "0". The two
			// text columns use an empty formatter, while the figures use "qty" or "amount".
			temp_no =-1,
			field = "sheet_no",
			title= "单号",
			hidden= false ,
			width=120,
			orderIndex =1,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "voucher_no",
			title= "引用单据",
			hidden= false ,
			width=120,
			orderIndex =3,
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
			width=90,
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
			width=90,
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
			width=90,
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
			width=90,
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
			width=90,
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
			width=90,
			orderIndex =14,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			}
            };


            // Returns the thirteen entries in the written order.
            return _result;
        }
    }
}
