/*
 * Defines the default print columns for a per-salesperson commission summary: salesperson code and
 * name, a sales subtotal, and the commission and gross profit amounts. It also includes return
 * amount and sales amount columns that start hidden. Get builds seven new PrintGridColumnDTO
 * objects per call, with no shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class has no fields, so an instance carries no state and Get yields the same layout from
    /// any instance.
    /// </summary>
    public class RptSaleCommissionsSummary : IPrintSettings
    {
        #region IPrintSettings Members

        /// <summary>
        /// orderIndex values are 0, 1, 13, 15, 20, 22 and 23 in list order: they ascend with gaps,
        /// and the two hidden entries sit last at 22 and 23.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The sum_money column is titled as a sales subtotal, while the hidden saleSum_amt
            // column carries the plain sales amount title. The visible money figure and the hidden
            // one are therefore separate data fields, not one field shown twice.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO> {
 new PrintGridColumnDTO
            {
                // All entries share temp_no -1, halign center, the "amount" formatter on the money
                // columns, and sum "0". Widths total 650, or 470 across the five visible columns;
                // oper_name is 110 and every other column is 90.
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
                width = 110,
                orderIndex=1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sum_money",
                title = "销售小计",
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
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "returnSum_amt",
                title = "退货金额",
                hidden = true,
                width = 90,
                orderIndex=22,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "saleSum_amt",
                title = "销售金额",
                hidden = true,
                width = 90,
                orderIndex=23,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },

            };

            // Each call returns a new list, so toggling hidden on a returned entry changes only
            // that caller's copy.
            return columns;
        }

        #endregion IPrintSettings Members
    }
}
