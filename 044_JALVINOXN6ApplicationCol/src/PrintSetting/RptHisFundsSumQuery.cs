/*
 * Defines the print layout of a payment summary per branch and supplier. It has four left-aligned
 * text columns for the branch and supplier codes and names. These are followed by four
 * right-aligned money columns for payable, paid, discount and unpaid amounts. Get is the only
 * member, uses only constants and can be called at any time.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings so this summary layout can be requested through the shared
    /// interface.
    /// </summary>
    public class RptHisFundsSumQuery : IPrintSettings
    {
        /// <summary>
        /// Each call creates its own list and column objects, leaving earlier results unaffected by
        /// later edits.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> _result = new List<PrintGridColumnDTO>() {

			new PrintGridColumnDTO{
			// All entries use temp_no -1, hidden false, a centered header and sum "0". The money
			// columns use the "amount" formatter at width 100.
			temp_no =-1,
			field = "branch_no",
			title= "分店编码",
			hidden= false ,
			width=80,
			orderIndex =0,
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
			field = "should_amt",
			title= "应付金额",
			hidden= false ,
			width=100,
			orderIndex =4,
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
			orderIndex =5,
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
			orderIndex =6,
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
			orderIndex =6,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			}
            };


            // Returns the eight entries in the order listed above.
            return _result;
        }
    }
}
