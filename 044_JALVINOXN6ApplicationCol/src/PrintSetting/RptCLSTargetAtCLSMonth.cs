/*
 * Supplies the print layout for a monthly category sales-target report as six grid column
 * definitions: period, category code, category name, target sales amount, completed sales in
 * monthamt and completion rate in monthper. Get builds the list from scratch on every call and
 * keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCLSTargetAtCLSMonth : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on each call, so a caller that reorders, hides or resizes columns
        /// changes only its own copy, not the next caller's.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries run in orderIndex sequence 0 to 5. The text columns are left-aligned and the
            // three figure columns right-aligned, and only the two money fields use the "amount"
            // formatter. The widths add up to 650 (80 + 80 + 130 + 120 + 120 + 120).
            var columns = new List<PrintGridColumnDTO>
        {
            new PrintGridColumnDTO(){
            // Every column in this list has temp_no -1, hidden false, a centered header and sum
            // "0". Only field, title, width, orderIndex, align and formatter differ between
            // entries.
            temp_no= -1,
            field = "year_month",
            title = "期间",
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
            field = "code_id",
            title = "类别编码",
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
            field = "codeName",
            title = "类别名称",
            hidden = false,
            width = 130,
             orderIndex=2,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
               new PrintGridColumnDTO(){
            temp_no= -1,
            field = "targetamt",
            title = "目标销售金额",
            hidden = false,
            width = 120,
             orderIndex=3,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "monthamt",
            title = "已完成销售额",
            hidden = false,
            width = 120,
             orderIndex=4,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "monthper",
            title = "销售额完成率",
            hidden = false,
            width = 120,
             orderIndex=5,
            align = "right",
            halign = "center",
            formatter = "",
            sum="0"
               }
		};
            return columns;
        }
    }
}
