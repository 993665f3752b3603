/*
 * Defines the print layout of the most detailed direct-delivery transfer report, one row per item
 * between a sending and a receiving branch. The first four text columns identify the outgoing and
 * incoming branch by code and name. The next five describe the item: item number, name, own code,
 * size and unit. Ten right-aligned figure columns then cover transfer-out and transfer-in
 * quantity, gift quantity and amount, tax, and the transfer difference. Get is the only member,
 * reads no shared state and needs no earlier call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings so this item-and-branch layout is reachable through the same
    /// interface as the brand, category and sheet layouts.
    /// </summary>
    public class RptDirectDeliveryQueryItemBranchAnalyze : IPrintSettings
    {
        /// <summary>
        /// Builds everything anew on each call, so the returned list and its column objects belong
        /// to the caller alone and can be changed freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Twenty entries are listed. Their orderIndex values run from 0 to 19, equal to each
            // entry's position in the list: branch_no is 0, item_no is 4 and diff_amt is 19.
            List<PrintGridColumnDTO> _result = new List<PrintGridColumnDTO>() {

			new PrintGridColumnDTO{
			// All columns use temp_no -1, hidden false, a centered header and sum "0". The nine
			// text columns are left-aligned with no formatter. Their widths range from 80 for size
			// and unit to 130 for the item name.
			temp_no =-1,
			field = "branch_no",
			title= "调出分店编码",
			hidden= false ,
			width=120,
			orderIndex =0,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "branch_name",
			title= "调出分店名称",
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
			field = "d_branch_no",
			title= "调入分店编码",
			hidden= false ,
			width=120,
			orderIndex =2,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "d_branch_name",
			title= "收货分店名称",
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
			field = "item_no",
			title= "货号",
			hidden= false ,
			width=110,
			orderIndex =4,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "item_name",
			title= "品名",
			hidden= false ,
			width=130,
			orderIndex =5,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "item_subno",
			title= "自编码",
			hidden= false ,
			width=110,
			orderIndex =6,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "item_size",
			title= "规格",
			hidden= false ,
			width=80,
			orderIndex =7,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "unit_no",
			title= "单位",
			hidden= false ,
			width=80,
			orderIndex =8,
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
			orderIndex =9,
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
			orderIndex =10,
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
			orderIndex =11,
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
			orderIndex =12,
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
			orderIndex =13,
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
			orderIndex =14,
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
			orderIndex =15,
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
			orderIndex =16,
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
			orderIndex =17,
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
			orderIndex =18,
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
			orderIndex =19,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			}
            };


            // Hands back the twenty entries in declaration order.
            return _result;
        }
    }
}
