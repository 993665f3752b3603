/*
 * Defines the print layout of a historical supplier payment report with one row per settlement
 * record. It starts with the settlement date and settlement number, then the supplier code and
 * name, and the document number. Next come four right-aligned money columns: payable, paid,
 * discount and unpaid. After them are the most recent payment date, the branch code and name, and
 * a memo column. Get is the only member and builds the whole layout from constants.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings so this settlement-history layout is available through the same
    /// interface as the other report layouts.
    /// </summary>
    public class RptHisFundsQuery : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list on every call, so the caller owns the column objects and may
        /// modify them.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Thirteen entries are listed, with orderIndex running from 0 to 12 in list order:
            // acc_date is 0, should_amt is 5 and memo is 12.
            List<PrintGridColumnDTO> _result = new List<PrintGridColumnDTO>() {

			new PrintGridColumnDTO{
			// The two date columns, acc_date and pay_date, use the "date" formatter and are
			// left-aligned at width 140. The four money columns use "amount" and are right-aligned
			// at width 100.
			temp_no =-1,
			field = "acc_date",
			title= "结算日期",
			hidden= false ,
			width=140,
			orderIndex =0,
			align="left",
			halign="center",
			formatter="date",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "paid_sheetno",
			title= "结算单号",
			hidden= false ,
			width=140,
			orderIndex =1,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "supcust_no",
			title= "供应商编码",
			hidden= false ,
			width=90,
			orderIndex =2,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "sup_name",
			title= "供应商名称",
			hidden= false ,
			width=128,
			orderIndex =3,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "voucher_no",
			title= "单号",
			hidden= false ,
			width=140,
			orderIndex =4,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "should_amt",
			title= "应付金额",
			hidden= false ,
			width=100,
			orderIndex =5,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "already_amt",
			title= "已付金额",
			hidden= false ,
			width=100,
			orderIndex =6,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "already_amt2",
			title= "优惠金额",
			hidden= false ,
			width=100,
			orderIndex =7,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "not_pay_amt",
			title= "未付金额",
			hidden= false ,
			width=100,
			orderIndex =8,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "pay_date",
			title= "最近付款日期",
			hidden= false ,
			width=140,
			orderIndex =9,
			align="left",
			halign="center",
			formatter="date",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "branch_no",
			title= "分店编码",
			hidden= false ,
			width=80,
			orderIndex =10,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "branch_name",
			title= "分店名称",
			hidden= false ,
			width=128,
			orderIndex =11,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "memo",
			title= "备注",
			hidden= false ,
			width=120,
			orderIndex =12,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			}
            };


            // Gives back the thirteen entries in declaration order.
            return _result;
        }
    }
}
