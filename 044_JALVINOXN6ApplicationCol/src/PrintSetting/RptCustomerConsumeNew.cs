/*
 * Supplies the print layout for a per-branch customer consumption report as seven columns: branch
 * code and name, receivable amount, discount amount, amount received, number of customer tickets
 * and average ticket value. Get returns a newly built list each time and shares nothing between
 * calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustomerConsumeNew : IPrintSettings
    {
        /// <summary>
        /// Builds the column objects during the call, so the caller owns the returned list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 6 in list order, and every column is 100 wide, for a total of
            // 700. The three money columns use "amount". The ticket count pos_qty is right-aligned
            // with an empty formatter, and avg_price uses the "price" formatter.
            var columns = new List<PrintGridColumnDTO>
        {
            new PrintGridColumnDTO(){
            // Each entry sets temp_no -1, hidden false, halign "center" and sum "0". Only field,
            // title, align, formatter and orderIndex differ.
            temp_no= -1,
            field = "branch_no",
            title = "分店编号",
            hidden = false,
            width = 100,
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
            width = 100,
             orderIndex=1,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
              new PrintGridColumnDTO(){
            temp_no= -1,
            field = "sale_amount",
            title = "应收金额",
            hidden = false,
            width = 100,
             orderIndex=2,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
               new PrintGridColumnDTO(){
            temp_no= -1,
            field = "prefer_amount",
            title = "优惠金额",
            hidden = false,
            width = 100,
             orderIndex=3,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "pay_amount",
            title = "实收金额",
            hidden = false,
            width = 100,
             orderIndex=4,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "pos_qty",
            title = "客单数",
            hidden = false,
            width = 100,
             orderIndex=5,
            align = "right",
            halign = "center",
            formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "avg_price",
            title = "客单价",
            hidden = false,
            width = 100,
             orderIndex=6,
            align = "right",
            halign = "center",
            formatter = "price",
            sum="0"
               }
		};
            // Seven columns are returned on every call.
            return columns;
        }
    }
}
