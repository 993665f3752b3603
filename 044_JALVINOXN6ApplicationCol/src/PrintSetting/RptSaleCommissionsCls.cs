/*
 * Defines the default print columns for a commission report broken down by salesperson and item
 * category: salesperson code and name, category code and name, then sales, commission and gross
 * profit amounts. Get builds seven new PrintGridColumnDTO objects on each call and holds no state
 * between calls. The layout has the same shape as RptSaleCommissionsBrand. The differences are
 * that item_clsno and item_clsname take the place of the brand fields, and the category name
 * column is 110 wide instead of 120.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售统计分析-按类别提成表
    /// </summary>
    public class RptSaleCommissionsCls : IPrintSettings
    {
        #region IPrintSettings Members

        /// <summary>
        /// The list runs salesperson, then category, then money columns. orderIndex on the money
        /// entries jumps to 13, 15 and 20 instead of continuing directly from the values on the
        /// identifying columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO> {
 new PrintGridColumnDTO
            {
                // All seven entries share temp_no -1, hidden false, halign center and sum "0".
                // Widths total 560, with 90 for each column except item_clsname at 110. The
                // identifying columns have an empty formatter and left alignment; the money
                // columns use "amount" and right alignment.
                temp_no = -1,
                field = "order_man",
                title = "业务员编码",
                hidden = false,
                width = 90,
                orderIndex=0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "oper_name",
                title = "业务员名称",
                hidden = false,
                width = 90,
                orderIndex=0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_clsno",
                title = "类别编码",
                hidden = false,
                width = 90,
                orderIndex=1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_clsname",
                title = "类别名称",
                hidden = false,
                width = 110,
                orderIndex=2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sum_money",
                title = "销售金额",
                hidden = false,
                width = 90,
                orderIndex=13,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "dpfm_amt",
                title = "提成金额",
                hidden = false,
                width = 90,
                orderIndex=15,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "profit_amt",
                title = "毛利金额",
                hidden = false,
                width = 90,
                orderIndex=20,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },

            };

            // The list is returned as built, and both the list and its DTOs are new objects on
            // every call.
            return columns;
        }

        #endregion IPrintSettings Members
    }
}
