/*
 * Adds price-, cost- and stock-related columns to a supplier sales ranking grid, based on the
 * operator's grants. The shared base step runs on the incoming list first. Six column definitions
 * are then built, each tagged with the flag of cols[0], and appended according to the stock right
 * and the price grants from OperGrantService. The flag of cols[0] also picks the order indexes and
 * decides which report variants get the stock and sales-cost columns. A MANAGE_ALL holder returns
 * early, so the VIEW_COST branch and the kb_sale_amt removal run only for other operators.
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Bas.Implement;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 供应商销售排行--列控制
    /// </summary>
    public class RptSupplierSaleRankingGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Changes cols in place and returns nothing. cols must hold at least one column, because
        /// cols[0].flag is read to tag the new columns and to choose the variant; an empty list
        /// throws before anything is added.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs before any column is added, so the base handling sees only the incoming columns
            // and never the ones appended below.
            base.DealColumnsWithOperRights(operId, cols);

            // These defaults apply to every flag other than RptSupplierSaleRankingGoods: sales
            // amount and cost sit at 13 and 14, profit and rate at 5 and 6, and the stock columns
            // at 15 and 16.
            var orderIndex_sale_amt = 13;// 销售金额
            var orderIndex_avg_cost_amt = 14;
            var orderIndex_avg_profitamt = 5;// 毛利
            var orderIndex_avg_rate = 6;
            var orderIndex_stock_qtyamt = 15;
            var orderIndex_stock__priceamt = 16;
            // For the goods variant only profit, rate and the stock columns move: profit to 15,
            // rate to 16, stock quantity to 17 and stock amount to 18, so the six indexes run from
            // 13 to 18 in a row.
            if (cols[0].flag == "RptSupplierSaleRankingGoods")
            {
                orderIndex_sale_amt = 13;// 销售金额
                orderIndex_avg_cost_amt = 14;
                orderIndex_avg_profitamt = 15;
                orderIndex_avg_rate = 16;
                orderIndex_stock_qtyamt = 17;
                orderIndex_stock__priceamt = 18;
            }


            var oGrant = new OperGrantService();

            // 添加销售金额
            var col_sale_amt = new t_sys_grid_column_setting()
              {
                  flag = cols[0].flag,
                  field = "sale_amt",
                  title = "销售金额",
                  width = 86,
                  align = "right",
                  halign = "center",
                  formatter = "amount",
                  editor = "",
                  sortable = "1",
                  hidden = "0",
                  checkbox = "",
                  isPrint = "1",
                  styler = "",
                  orderIndex = orderIndex_sale_amt,
                  operId = ""
              };

            // 添加销售成本
            var col_avg_cost_amt = new t_sys_grid_column_setting()
               {
                   flag = cols[0].flag,
                   field = "avg_cost_amt",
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
                   orderIndex = orderIndex_avg_cost_amt,
                   operId = ""
               };

            // 添加毛利
            var col_avg_profitamt = new t_sys_grid_column_setting()
               {
                   flag = cols[0].flag,
                   field = "avg_profitamt",
                   title = "毛利",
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
                   orderIndex = orderIndex_avg_profitamt,
                   operId = ""
               };

            // 添加毛利率
            var col_avg_rate = new t_sys_grid_column_setting()
              {
                  flag = cols[0].flag,
                  field = "avg_rate",
                  title = "毛利率",
                  width = 79,
                  align = "right",
                  halign = "center",
                  formatter = "percent",
                  editor = "",
                  sortable = "1",
                  hidden = "0",
                  checkbox = "",
                  isPrint = "1",
                  styler = "",
                  orderIndex = orderIndex_avg_rate,
                  operId = ""
              };

            // 添加库存
            var col_stock_qtyamt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "stock_qty",
                title = "库存",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",// 库存按数量格式显示
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex_stock_qtyamt,
                operId = ""
            };

            // 添加库存金额
            var col_stock__priceamt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "stock_price",
                title = "库存金额",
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
                orderIndex = orderIndex_stock__priceamt,
                operId = ""
            };



            // 判断有没有成本价读取权限
            List<PriceGrantType> priceGrants = oGrant.GetPriceRights(operId);


            // 增加库存
            bool hasStockRight = oGrant.HasStockRight(operId);
            // Stock columns are added only for the goods variant and only with the stock right;
            // every other flag never gets them, whatever the grants.
            if (hasStockRight && cols[0].flag == "RptSupplierSaleRankingGoods")
            {
                cols.Add(col_stock_qtyamt);
                cols.Add(col_stock__priceamt);
            }

            // Example: flag RptSupplierSaleRankingSum with MANAGE_ALL adds sale_amt (13),
            // avg_cost_amt (14), avg_profitamt (5) and avg_rate (6), then returns.
            if (priceGrants.Contains(PriceGrantType.MANAGE_ALL))
            {
                cols.Add(col_sale_amt);

                // 与销售成本有关的都不能加到零售毛利表里
                if (cols[0].flag == "RptSupplierSaleRankingSum" || cols[0].flag == "RptSupplierSaleRankingDaySum"
                    || cols[0].flag == "RptSupplierSaleRankingBranch" || cols[0].flag == "RptSupplierSaleRankingSumByPOS")
                {
                    // Only these four flags get the sales-cost column; the goods variant gets
                    // profit and rate without it.
                    cols.Add(col_avg_cost_amt);
                }

                cols.Add(col_avg_profitamt);
                cols.Add(col_avg_rate);
                // Returning here skips the VIEW_COST check below, so a kb_sale_amt column is kept
                // for a MANAGE_ALL holder even without VIEW_COST.
                return;
            }
            else if (priceGrants.Contains(PriceGrantType.VIEW_INCOME))
            {
                cols.Add(col_sale_amt);
            }
            // This is checked independently of VIEW_INCOME, so an operator with both grants gets
            // sale_amt followed by the cost, profit and rate columns.
            if (priceGrants.Contains(PriceGrantType.VIEW_COST))
            {
                if (cols[0].flag == "RptSupplierSaleRankingSum" || cols[0].flag == "RptSupplierSaleRankingDaySum"
                   || cols[0].flag == "RptSupplierSaleRankingBranch" || cols[0].flag == "RptSupplierSaleRankingSumByPOS")
                {
                    cols.Add(col_avg_cost_amt);
                }

                cols.Add(col_avg_profitamt);
                cols.Add(col_avg_rate);
            }
            else
            {
                // 删除成本和综合成本控制
                var field_kb = cols.Find(c => c.field == "kb_sale_amt");
                // Only the first column whose field is kb_sale_amt is removed, and nothing happens
                // when none exists. Example: goods flag, stock right and VIEW_INCOME only adds
                // stock_qty, stock_price and sale_amt, then drops kb_sale_amt.
                if (field_kb != null)
                {
                    cols.Remove(field_kb);
                }
            }
        }


    }
}
