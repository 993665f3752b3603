/*
 * Supplies the default print-grid column layout for a monthly branch target report. The columns
 * are period, branch code and name, then target sales amount, achieved sales, sales completion
 * rate, target gross profit, achieved gross profit and gross profit completion rate. Get assembles
 * nine PrintGridColumnDTO entries from literals on every call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// No fields are declared, so every instance yields the same nine columns through its
    /// IPrintSettings Get method.
    /// </summary>
    public class RptBranchTargetBranchMonth : IPrintSettings
    {
        /// <summary>
        /// Returns a freshly built list on each call. Callers may adjust widths or visibility on
        /// their copy without changing the defaults returned next time.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs contiguously from 0 to 8 and matches list order. The four money
            // columns use the "amount" formatter. The two completion-rate columns, monthper and
            // profit_amtper, leave formatter empty like the three identity columns, unlike the
            // "rate" formatter the sales summary settings give their margin columns.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO (){
                    // All entries share temp_no -1, hidden false, halign "center" and sum "0".
                    // Period and branch code are 80 wide and branch name 130. Each of the six
                    // value columns is 120 wide and right-aligned, while the identity columns are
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
                    field = "monthamt",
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
                    field = "monthper",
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
            // Returns the nine entries in the order written, never empty.
            return ret;
        }
    }


}
