/*
 * Adds the sales, cost, profit, ratio, purchase-price and live stock columns to the goods-sales
 * grid according to the operator's price rights. The stock column is appended for every operator.
 * The operator's branch trade_type is read from the database, and a trade_type of "8" suppresses
 * the purchase-price column even under ViewAll or Cost. ViewAll adds the four sales columns and
 * returns; otherwise Cost, Sale and Settle each add their own columns, and an operator without
 * Settle loses any existing kb_sale_amt column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Infrastructure.Repositories;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptGoodSalesGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Precondition: after the base call, cols must hold at least one entry, because every new
        /// column copies its flag from cols[0]; indexing an empty List throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService grantService = new OperGrantService();
            // Sales amount; it is added under ViewAll or Sale, always together with the sales
            // ratio column.
            t_sys_grid_column_setting sale_amtcol = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "sale_amt",
                title = "销售金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = "",

            };
            // Share of total sales, shown with the percent formatter; the rights that gate it are
            // the same as for the sales amount column.
            t_sys_grid_column_setting amt_ratecol = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "amt_rate",
                title = "占总销售金额比率",
                width = 150,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = "",

            };
            // Purchase price; it is gated by ViewAll or Cost and additionally requires the branch
            // trade_type not to be "8".
            t_sys_grid_column_setting pricecol = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "price",
                title = "进价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = "",
            };
            t_sys_grid_column_setting avg_costamtcol = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_costamt",
                title = "销售成本",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = "",
            };
            // Gross profit; it is added with sales cost under ViewAll or Settle.
            t_sys_grid_column_setting avg_profitamtcol = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_profitamt",
                title = "毛利",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                editable = "1",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",
            };
            t_sys_grid_column_setting stock_qtycol = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "stock_qty",
                title = "实时库存",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                editable = "1",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 99,
                operId = "",
            };
            // Added before any rights check, so live stock is shown to every operator regardless
            // of price rights.
            cols.Add(stock_qtycol);

            var dBContext = new EvmetorRepository();
            // Joins the operator to its branch by branch_no to read that branch's trade_type;
            // oper_id is passed as a SQL parameter, not concatenated into the text.
            string sql = @"SELECT trade_type  FROM dbo.t_bd_branch_info bi
                        INNER JOIN t_sys_operator op ON bi.branch_no=op.branch_no
                        WHERE oper_id=@oper_id ";
            // FirstOrDefault yields null when no row matches; null is not equal to "8", so an
            // operator with no matching branch is treated like any other trade type for the price
            // column.
            string trade_type = dBContext.Database.SqlQuery<string>(sql, new System.Data.SqlClient.SqlParameter("@oper_id", operId)).FirstOrDefault();
            List<PriceGrantType> rights = grantService.GetPriceRights(operId);
            // Under ViewAll the price column still respects the trade_type check; the early return
            // also skips the kb_sale_amt removal.
            if (rights.Contains(PriceGrantType.ViewAll))
            {
                cols.Add(sale_amtcol);
                cols.Add(avg_costamtcol);
                cols.Add(avg_profitamtcol);
                cols.Add(amt_ratecol);
                if (trade_type != "8")//配送
                {
                    cols.Add(pricecol);
                }
                return;
            }
            //进价追加
            if (rights.Contains(PriceGrantType.Cost) && trade_type != "8")
            {
                cols.Add(pricecol);
            }
            //售价追加
            if (rights.Contains(PriceGrantType.Sale))
            {
                cols.Add(sale_amtcol);
                cols.Add(amt_ratecol);
            }
            // Unlike the other checks, Settle has an else branch: without it, the first column
            // with field kb_sale_amt, if any, is removed from the list.
            if (rights.Contains(PriceGrantType.Settle))
            {
                cols.Add(avg_costamtcol);
                cols.Add(avg_profitamtcol);
            }
            else
            {
                t_sys_grid_column_setting kb_sale_amtcol = cols.Find(c => c.field == "kb_sale_amt");
                if (kb_sale_amtcol != null)
                {
                    cols.Remove(kb_sale_amtcol);
                }
            }
        }
    }
}
