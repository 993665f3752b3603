/*
 * Defines a per-salesperson column layout of eleven PrintGridColumnDTO entries built from
 * literals, with Get as the only member. Get creates a new list on each call, and no state is
 * shared. The columns repeat the branch, salesperson, quantity and sales-amount columns of
 * RptSaleManPercentageSum, but leave out deduct_qty, rate, deduct_amt and break_amt. They keep
 * profit_amt, profit_rate and dpfm_amt.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation, so every instance yields an identical layout.
    /// </summary>
    public class RptSaleManPercentageVip : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Builds and returns a fresh list each time, so callers may alter the result without
        /// affecting other calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike RptSaleManPercentageSum, orderIndex here is not contiguous: the values are
            // 0–6, 8, 11, 12 and 13, leaving 7, 9 and 10 unused. From sale_money onward,
            // orderIndex no longer equals zero-based list position. For example, sale_money sits
            // at position 7 but carries 8, and dpfm_amt sits at position 10 but carries 13.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO(){
                // Every entry uses temp_no -1, hidden false, centered headers and sum "0". The
                // four identifier columns are 80 wide, left-aligned and unformatted, and the seven
                // numeric ones are 90 wide and right-aligned. dpfm_amt comes last here and gets
                // different header text from the same field in RptSaleManPercentageSum.
                temp_no = -1,
                field = "branch_no",
                title = "分店编码",
                hidden = false,
                width = 80,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "branch_name",
                title = "分店名称",
                hidden = false,
                width = 80,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"},
                new PrintGridColumnDTO(){
                temp_no = -1,
                field = "sale_man",
                title = "营业员编号",
                hidden = false,
                width = 80,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
                },
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "sale_name",
                title = "营业员名称",
                hidden = false,
                width = 80,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
                },
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "sale_qty",
                title = "销售数量",
                hidden = false,
                width = 90,
                orderIndex = 4,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
                },
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "send_qty",
                title = "赠送数量",
                hidden = false,
                width = 90,
                orderIndex = 5,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "return_qty",
                title = "退货数量",
                hidden = false,
                width = 90,
                orderIndex = 6,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "sale_money",
                title = "销售金额",
                hidden = false,
                width = 90,
                orderIndex = 8,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "profit_amt",
                title = "参考毛利",
                hidden = false,
                width = 90,
                orderIndex = 11,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "profit_rate",
                title = "参考毛利率",
                hidden = false,
                width = 90,
                orderIndex = 12,
                align = "right",
                halign = "center",
                formatter = "percent",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "dpfm_amt",
                title = "分成提成金额",
                hidden = false,
                width = 90,
                orderIndex = 13,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"}
            };
            // Returned in list order, not sorted by orderIndex. The two orders agree here because
            // the indices, though gapped, still increase down the list.
            return list;
        }

        #endregion
    }
}
