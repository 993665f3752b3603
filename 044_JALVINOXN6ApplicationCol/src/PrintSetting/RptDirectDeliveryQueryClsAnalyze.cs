/*
 * Defines the fixed print layout of a report grouped by item category. It is the same layout as
 * the brand report: the two leading text columns hold the category code and name in place of the
 * brand pair. They are followed by the same right-aligned transfer-out, transfer-in, tax and
 * difference figures. Get is the only member and needs no input or prior call, so callers can
 * invoke it freely.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings so that code working through the interface can request this
    /// category layout without knowing the concrete class.
    /// </summary>
    public class RptDirectDeliveryQueryClsAnalyze : IPrintSettings
    {
        /// <summary>
        /// Each call builds a fresh list of freshly built column objects, so edits a caller makes
        /// to one result never reach another call's result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> _result = new List<PrintGridColumnDTO>() {

			new PrintGridColumnDTO{
			// Every column here carries temp_no -1, hidden false, a centered header and sum "0".
			// The text columns are left-aligned with an empty formatter, and the figure columns
			// are right-aligned with "qty" or "amount".
			temp_no =-1,
			field = "item_clsno",
			title= "类别编码",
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
			field = "item_clsname",
			title= "类别名称",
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


            // Returns the thirteen entries in the order they are listed.
            return _result;
        }
    }
}
