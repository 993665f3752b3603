/*
 * Defines the print layout of a joint-account report per supplier. It begins with the supplier
 * code and name as left-aligned text. Five right-aligned money columns follow: sales amount,
 * supplier goods payment, tax, supplier-borne tax and actual payable amount. Get is the only
 * member and uses only constants.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings so this supplier layout is reachable through the shared interface.
    /// </summary>
    public class RptJointAccounts : IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list on every call, so callers may change the returned columns safely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> _result = new List<PrintGridColumnDTO>() {

			new PrintGridColumnDTO{
			// The seven entries have orderIndex 0 to 6 in list order. The supplier name is the
			// widest column at 160, and every money column uses the "amount" formatter.
			temp_no =-1,
			field = "supcust_no",
			title= "供应商编码",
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
			field = "supcust_name",
			title= "供应商名称",
			hidden= false ,
			width=160,
			orderIndex =1,
			align="left",
			halign="center",
			formatter="",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "sale_amt",
			title= "销售金额",
			hidden= false ,
			width=90,
			orderIndex =2,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "sup_loan_amt",
			title= "供应商货款",
			hidden= false ,
			width=90,
			orderIndex =3,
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
			width=80,
			orderIndex =4,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			},
			new PrintGridColumnDTO{
			temp_no =-1,
			field = "withtax_amt",
			title= "供应商承担税额",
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
			field = "sub_amt",
			title= "实际应付金额",
			hidden= false ,
			width=90,
			orderIndex =6,
			align="right",
			halign="center",
			formatter="amount",
			sum="0"
			}
            };


            return _result;
        }
    }
}
