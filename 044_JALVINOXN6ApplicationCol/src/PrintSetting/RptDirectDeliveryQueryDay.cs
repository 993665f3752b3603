/*
 * Supplies the print layout for a daily direct-delivery query as ten columns. They cover
 * quantities and amounts transferred out and in, the gift quantities in each direction, the
 * tax-exclusive amounts, the tax amount and the work date. Get constructs the list on each call
 * and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
 /// <summary>
 /// Implements IPrintSettings so the daily direct-delivery columns are obtained through the same
 /// Get contract as the other report layouts.
 /// </summary>
 public class RptDirectDeliveryQueryDay:IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list of new objects on every call, so the caller may change it
        /// without affecting other calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The quantity columns mo_qty, mi_qty, send_qty_in and send_qty_out use "qty". The
            // money columns mo_amt, notax_mo_amt, mi_amt, notax_mi_amt and tax_amt use "amount".
            // work_date has no formatter. All ten columns are right-aligned. Widths are 90 except
            // the two tax-exclusive amounts at 120, for 720 + 240 = 960 in total.
            var columns = new List<PrintGridColumnDTO>
        {
            new PrintGridColumnDTO(){
            // Every entry sets temp_no to -1, hidden to false, halign to "center" and sum to "0".
            temp_no= -1,
            field = "mo_qty",
            title = "调出数量",
            hidden = false,
            width = 90,
             orderIndex=6,
            align = "right",
            halign = "center",
              formatter = "qty",
            sum="0"
               },
				new PrintGridColumnDTO(){
            temp_no= -1,
            field = "mo_amt",
            title = "调出金额",
            hidden = false,
            width = 90,
             orderIndex=7,
            align = "right",
            halign = "center",
              formatter = "amount",
            sum="0"
               },
           new PrintGridColumnDTO(){
            temp_no= -1,
            field = "notax_mo_amt",
            title = "不含税调出金额",
            hidden = false,
            width = 120,
             orderIndex=8,
            align = "right",
            halign = "center",
             formatter = "amount",
            sum="0"
               },
              
				new PrintGridColumnDTO(){
            temp_no= -1,
            field = "mi_qty",
            title = "调入数量",
            hidden = false,
            width = 90,
             orderIndex=9,
            align = "right",
            halign = "center",
              formatter = "qty",
            sum="0"
               },
              new PrintGridColumnDTO(){
            temp_no= -1,
            field = "mi_amt",
            title = "调入金额",
            hidden = false,
            width = 90,
             orderIndex=10,
            align = "right",
            halign = "center",
              formatter = "amount",
            sum="0"
               }
			   ,
			    new PrintGridColumnDTO(){
            temp_no= -1,
            field = "send_qty_in",
            title = "调入赠送数量",
            hidden = false,
            width = 90,
             orderIndex=11,
            align = "right",
            halign = "center",
             formatter = "qty",
            sum="0"
               },
				 new PrintGridColumnDTO(){
            temp_no= -1,
            field = "send_qty_out",
            title = "调出赠送数量",
            hidden = false,
            width = 90,
             orderIndex=13,
            align = "right",
            halign = "center",
             formatter = "qty",
            sum="0"
               }
			   ,
			    new PrintGridColumnDTO(){
            temp_no= -1,
            field = "notax_mi_amt",
            title = "不含税调入金额",
            hidden = false,
            width = 120,
             orderIndex=14,
            align = "right",
            halign = "center",
             formatter = "amount",
            sum="0"
               }
			   ,
			   new PrintGridColumnDTO(){
            temp_no= -1,
            field = "tax_amt",
            title = "税额",
            hidden = false,
            width = 90,
             orderIndex=15,
            align = "right",
            halign = "center",
             formatter = "amount",
            sum="0"
               }, 
			    new PrintGridColumnDTO(){
            temp_no= -1,
            field = "work_date",
            title = "日期",
            hidden = false,
            width = 90,
             orderIndex=16,
            align = "right",
            halign = "center",
            formatter = "",
            sum="0"
               }
		};
            // Ten columns are always returned, in the order they are listed above.
            return columns;
        }
    }
}
