/*
 * Gives a six-column layout: branch name, brand code and name, salesperson, then quantity and
 * amount columns bound to qnty and amount. Get builds a new list of PrintGridColumnDTO literals
 * per call, and the class holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation; any instance returns the same columns.
    /// </summary>
    public class RptSaleManSaleBrand : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Returns a freshly allocated list on each call, so edits by one caller do not carry over.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 5 and matches list position. There is no branch_no column, only
            // branch_name. Quantity and amount use the field names qnty and amount, rather than
            // the sale_qty and sale_money of RptSaleManPercentageSum.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO(){
                // All entries set temp_no -1, hidden false, centered headers and sum "0". Only
                // branch_name and item_brand are left-aligned; pp_name and sale_name are
                // right-aligned like the numbers. Widths are 80, 90 and 80, then 79 for the last
                // three. Only qnty and amount have formatters ("qty" and "amount").
                temp_no = -1,
                field = "branch_name",
                title = "分店名称",
                hidden = false,
                width = 80,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "item_brand",
                title = "品牌编码",
                hidden = false,
                width = 90,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "pp_name",
                title = "品牌名称",
                hidden = false,
                width = 80,
                orderIndex = 2,
                align = "right",
                halign = "center",
                formatter = "",
                sum = "0"},
                new PrintGridColumnDTO(){
                temp_no = -1,
                field = "sale_name",
                title = "营业员",
                hidden = false,
                width = 79,
                orderIndex = 3,
                align = "right",
                halign = "center",
                formatter = "",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "qnty",
                title = "销售数量",
                hidden = false,
                width = 79,
                orderIndex = 4,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "amount",
                title = "销售金额",
                hidden = false,
                width = 79,
                orderIndex = 5,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"}
            };
            // Returned unchanged, in written order.
            return list;
        }

        #endregion
    }
}
