/*
 * Provides the default columns for a stocktake analysis summarised by warehouse, with no item or
 * sheet fields. Get returns nine new PrintGridColumnDTO entries on each call. They are the
 * warehouse code and name, the system, counted and difference quantities, and the cost-price and
 * sale-price amounts for both the difference and the counted stock. The class holds no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Data.Entity;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// In this column set, every numeric column is right-aligned, quantities with "qty" and money
    /// with "amount". Only the two warehouse columns are left-aligned text.
    /// </summary>
    public class RptPDSheetAnalysisWS : IPrintSettings
    {
        /// <summary>
        /// Builds the list anew on each call, so each caller owns what it gets back.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows list order but jumps from 4 to 12. in_amt and sale_amt carry 12
            // and 13, the same values they have in the Item layout, and inPrice and salePrice
            // continue with 14 and 15. The order keeps increasing, so a new column between
            // balance_qty and in_amt can use 5 to 11.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                #region V2

                new PrintGridColumnDTO {
                    // All nine entries share temp_no -1, hidden false, halign center and sum "0".
                    // Amount columns are 120 wide and quantity columns 67 or 79.
                    temp_no = -1, 
                    field="branch_no",
                        title="仓库编码",
                        hidden= false,
                        width = 80,
                        orderIndex= 0,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="branch_name",
                        title="仓库名称",
                        hidden= false,
                        width = 80,
                        orderIndex= 1,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="stock_qty",
                        title="系统库存",
                        hidden= false,
                        width = 67,
                        orderIndex= 2,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="check_qty",
                        title="盘点数量",
                        hidden= false,
                        width = 79,
                        orderIndex= 3,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="balance_qty",
                        title="盈亏数量",
                        hidden= false,
                        width = 79,
                        orderIndex= 4,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                      new PrintGridColumnDTO {
                          temp_no = -1, 
                          field="in_amt",
                        title="盈亏金额（成本价）",
                        hidden= false,
                        width = 120,
                        orderIndex= 12,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                     new PrintGridColumnDTO {
                         temp_no = -1, 
                         field="sale_amt",
                        title="盈亏金额（售价）",
                        hidden= false,
                        width = 120,
                        orderIndex= 13,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="inPrice",
                        title="盘点金额（成本价）",
                        hidden= false,
                        width = 120,
                        orderIndex= 14,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="salePrice",
                        title="盘点金额（售价）",
                        hidden= false,
                        width = 120,
                        orderIndex= 15,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},

                #endregion

            };

            // Returns nine columns, none hidden.
            return list;
        }
    }
}
