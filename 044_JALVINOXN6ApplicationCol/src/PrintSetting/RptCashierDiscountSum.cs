/*
 * Supplies the print layout for a cashier discount summary: nine columns giving branch code and
 * name, cashier code and name, total quantity, and four money figures (original-price amount,
 * amount actually received, discount given and gift amount). Get builds a fresh list on every call
 * and holds no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCashierDiscountSum : IPrintSettings
    {
        /// <summary>
        /// Builds new column objects inside the call, so edits a caller makes to the result stay
        /// local to that caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 8 in list order. The four identity columns are
            // left-aligned at width 80. sum_qty is right-aligned at width 100 with the "qty"
            // formatter. The four money columns are right-aligned at width 90 with "amount". The
            // widths total 320 + 100 + 360 = 780.
            var columns = new List<PrintGridColumnDTO>
        {
            new PrintGridColumnDTO(){
            // Every column here has temp_no -1, hidden false, halign "center" and sum "0". Only
            // field, title, width, orderIndex, align and formatter change between entries.
            temp_no= -1,
            field = "branch_no",
            title = "分店编码",
            hidden = false,
            width = 80,
             orderIndex=0,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
               new PrintGridColumnDTO(){
            temp_no= -1,
            field = "branch_name",
            title = "分店名称",
            hidden = false,
            width = 80,
             orderIndex=1,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "oper_id",
            title = "收银员编号",
            hidden = false,
            width = 80,
             orderIndex=2,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "oper_name",
            title = "收银员名称",
            hidden = false,
            width = 80,
             orderIndex=3,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
              new PrintGridColumnDTO(){
            temp_no= -1,
            field = "sum_qty",
            title = "总数量",
            hidden = false,
            width = 100,
             orderIndex=4,
            align = "right",
            halign = "center",
            formatter = "qty",
            sum="0"
               },
           
            new PrintGridColumnDTO(){
            temp_no= -1,
            field = "source_amt",
            title = "原价金额",
            hidden = false,
            width = 90,
             orderIndex=5,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
                 new PrintGridColumnDTO(){
            temp_no= -1,
            field = "real_amt",
            title = "实收金额",
            hidden = false,
            width = 90,
             orderIndex=6,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
                  new PrintGridColumnDTO(){
            temp_no= -1,
            field = "pre_amt",
            title = "让利金额",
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
            field = "give_amt",
            title = "赠送金额",
            hidden = false,
            width = 90,
             orderIndex=8,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               }
		};
            // Nine columns are returned on every call.
            return columns;
        }
    }
}
