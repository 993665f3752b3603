/*
 * Supplies the default print-grid column layout for a yearly branch target report. The columns are
 * period, branch code and name, target sales amount, achieved sales, sales completion rate, target
 * gross profit, achieved gross profit and gross profit completion rate. The layout mirrors
 * RptBranchTargetBranchMonth except that yearamt and yearper replace the monthly sales fields. Get
 * builds the nine entries from literals on every call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so every instance returns the same column set through its IPrintSettings Get
    /// method.
    /// </summary>
    public class RptBranchTargetBranchYear : IPrintSettings
    {
        /// <summary>
        /// Creates a new list each time it is called, so no caller's changes are seen by another
        /// call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is contiguous from 0 to 8, following list order. The four money columns
            // (targetamt, yearamt, targetprofit_amt, profit_amt) use the "amount" formatter. The
            // completion-rate columns yearper and profit_amtper, like the identity columns, leave
            // formatter empty. Changing a field name here means the yearly layout no longer
            // matches the monthly one column for column.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO (){
                    // Every entry shares temp_no -1, hidden false, halign "center" and sum "0".
                    // Widths are 80 for period and branch code, 130 for branch name and 120 for
                    // each value column. Value columns are right-aligned and identity columns
                    // left-aligned.
                    temp_no = new decimal(-1),
                    field = "year_month",
                    title = "期间",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"},
                
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "code_id",
                    title = "分店编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "codeName",
                    title = "分店名称",
                    hidden = false,
                    width = 130,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "targetamt",
                    title = "目标销售金额",
                    hidden = false,
                    width = 120,
                    orderIndex = 3,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "yearamt",
                    title = "已完成销售额",
                    hidden = false,
                    width = 120,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "yearper",
                    title = "销售额完成率",
                    hidden = false,
                    width = 120,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "targetprofit_amt",
                    title = "目标毛利金额",
                    hidden = false,
                    width = 120,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"},
                new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "profit_amt",
                    title = "已完成毛利金额",
                    hidden = false,
                    width = 120,
                    orderIndex = 7,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "profit_amtper",
                    title = "毛利完成率",
                    hidden = false,
                    width = 120,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    sum = "0"},
                     


            };
            // Returns the nine entries in initializer order. The list is always non-empty.
            return ret;
        }
    }


}
