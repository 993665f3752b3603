/*
 * Supplies a thirteen-column layout for a grid keyed by branch, salesperson and item. Quantities,
 * sales amount, avg_price, cost and two profit figures follow the identifiers. Get creates a new
 * PrintGridColumnDTO list from literals on each call, and the class keeps no state. Unlike the
 * other layouts alongside it, six numeric columns carry sum "1"; the identifiers and avg_price
 * carry "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation, so the returned layout does not depend on the
    /// instance.
    /// </summary>
    public class RptSaleManRateQuery : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Allocates a new list per call, so any changes a caller makes stay local to that call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 12 without gaps and matches each entry's list position.
            // The salesperson code column uses the field name sale_id, rather than the sale_man
            // used by RptSaleManPercentageSum and RptSaleManPercentageVip.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO(){
                // Every entry sets temp_no -1, hidden false and a centered header. The six
                // identifier columns are left-aligned with no formatter, at widths of 80 or 100.
                // The numeric columns are right-aligned and use "qty", "amount" or, for avg_price
                // alone, "price". The sum flag is "1" on sale_qty, send_qty, sale_money,
                // avg_cost_amt, avg_profit_amt and avg_notsend_profit_amt, and "0" everywhere
                // else.
                temp_no= -1,
                field ="branch_no",
                title = "分店编码",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=0,
                formatter="",
                sum="0",
                width=80
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="branch_name",
                title = "分店名称",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=1,
                formatter="",
                sum="0",
                width=80
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="sale_id",
                title = "营业员编码",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=2,
                formatter="",
                sum="0",
                width=100
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="sale_name",
                title = "营业员名称",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=3,
                formatter="",
                sum="0",
                width=100
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="item_no",
                title = "货号",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=4,
                formatter="",
                sum="0",
                width=80
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="item_name",
                title = "品名",
                align="left",
                halign="center",
                hidden=false,
                orderIndex=5,
                formatter="",
                sum="0",
                width=100
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="sale_qty",
                title = "销售数量",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=6,
                formatter="qty",
                sum="1",
                width=80
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="send_qty",
                title = "赠送数量",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=7,
                formatter="qty",
                sum="1",
                width=80
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="sale_money",
                title = "销售金额",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=8,
                formatter="amount",
                sum="1",
                width=100
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="avg_price",
                title = "客单价",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=9,
                formatter="price",
                sum="0",
                width=100
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="avg_cost_amt",
                title = "销售成本",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=10,
                formatter="amount",
                sum="1",
                width=100
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="avg_profit_amt",
                title = "销售毛利",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=11,
                formatter="amount",
                sum="1",
                width=100
                },
                new PrintGridColumnDTO(){
                temp_no= -1,
                field ="avg_notsend_profit_amt",
                title = "不含赠送销售毛利",
                align="right",
                halign="center",
                hidden=false,
                orderIndex=12,
                formatter="amount",
                sum="1",
                width=100
                }
            };
            // Entries are returned in the order listed, which already equals orderIndex order.
            return list;
        }

        #endregion
    }
}
