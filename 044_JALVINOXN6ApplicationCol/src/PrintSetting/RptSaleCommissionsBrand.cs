/*
 * Defines the default print columns for a commission report broken down by salesperson and brand:
 * salesperson code and name, brand code and name, then sales amount, commission amount and gross
 * profit amount. Get takes no input, keeps no state and builds seven new PrintGridColumnDTO
 * objects on each call. The four identifying columns are left-aligned with no formatter, and the
 * three money columns are right-aligned and use the "amount" formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售统计分析-按品牌提成表
    /// </summary>
    public class RptSaleCommissionsBrand : IPrintSettings
    {
        #region IPrintSettings Members

        /// <summary>
        /// orderIndex does not follow list position throughout. The first four entries carry 0 to
        /// 3, but the money columns carry 22, 26 and 28, so the values ascend across the seven
        /// entries without being contiguous.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO> {
 new PrintGridColumnDTO
            {
                // All seven entries share temp_no -1, hidden false, halign center and sum "0".
                // Widths total 570: each column is 90 except brand_name, which is 120.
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
                orderIndex=1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_brand",
                title = "品牌编码",
                hidden = false,
                width = 90,
                orderIndex=2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "brand_name",
                title = "品牌名称",
                hidden = false,
                width = 120,
                orderIndex=3,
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
                orderIndex=22,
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
                orderIndex=26,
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
                orderIndex=28,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },

            };

            // Each call returns a fresh list with fresh entries, so any changes a caller makes to
            // it stay with that caller.
            return columns;
        }

        #endregion IPrintSettings Members
    }
}
