/*
 * Builds the fixed column layout for a per-salesperson commission summary grid as fifteen
 * PrintGridColumnDTO entries, one per data field. Each entry carries header text, width, position,
 * alignment, formatter name and sum flag. The class holds no state: Get assembles a fresh list
 * from literals on each call and returns it, so the layout is defined entirely by the initializer
 * below. The columns run from branch and salesperson identifiers, through quantities and sales
 * amount, to commission figures and reference margin and margin rate.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings. It has no fields or constructor logic, so every
    /// instance returns the same layout and instances can be created freely.
    /// </summary>
    public class RptSaleManPercentageSum : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Allocates a new list on every call. A caller that reorders, hides or removes entries
        /// changes only its own copy, never the layout seen by later callers.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries appear in the same sequence as their orderIndex values, 0 through 14 with no
            // gaps, so list position and orderIndex agree for every column. Adding a column in the
            // middle means renumbering the orderIndex of every entry after it to keep that
            // agreement.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO(){
                // All fifteen entries share temp_no -1, hidden false, centered headers and sum
                // "0". The four text columns (branch and salesperson code and name) are 80 wide
                // and left-aligned, with an empty formatter. The eleven numeric columns are 90
                // wide and right-aligned: "qty" for the four quantity fields, "amount" for the
                // five money fields, and "percent" for rate and profit_rate.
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
                field = "deduct_qty",
                title = "提成数量",
                hidden = false,
                width = 90,
                orderIndex = 7,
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
                field = "dpfm_amt",
                title = "提成总金额",
                hidden = false,
                width = 90,
                orderIndex = 9,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"},
                new PrintGridColumnDTO(){
                temp_no = -1,
                field = "rate",
                title = "销售提成比率",
                hidden = false,
                width = 90,
                orderIndex = 10,
                align = "right",
                halign = "center",
                formatter = "percent",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "deduct_amt",
                title = "销售提成金额",
                hidden = false,
                width = 90,
                orderIndex = 11,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"},
                 new PrintGridColumnDTO(){
                temp_no = -1,
                field = "break_amt",
                title = "分成提成金额",
                hidden = false,
                width = 90,
                orderIndex = 12,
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
                orderIndex = 13,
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
                orderIndex = 14,
                align = "right",
                halign = "center",
                formatter = "percent",
                sum = "0"}
            };
            // Nothing here sorts, filters or validates the list. The caller receives the entries
            // in exactly the order and with the values written above, including the empty
            // formatter strings on the text columns.
            return list;
        }

        #endregion
    }
}
