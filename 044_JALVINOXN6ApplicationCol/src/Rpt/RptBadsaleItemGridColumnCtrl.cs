/*
 * Appends price and amount columns to the RptBadsaleItem grid according to the operator's price
 * rights. After the base class has processed the list, six column settings are built with a fixed
 * flag. The operator's rights are fetched from OperGrantService, and each right appends its own
 * group of columns to the end of the list. Columns the operator may not see are never added, so
 * nothing has to be removed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptBadsaleItemGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService svr = new OperGrantService();
            // A literal flag is used instead of cols[0].flag, so this method does not depend on
            // the list being non-empty after the base call.
            string flag = "RptBadsaleItem";
            #region 价格列

            // Only stock_price and price are marked sortable. The orderIndex values run from 8 to
            // 12 and then jump to 14.
            t_sys_grid_column_setting colStockPrice = new t_sys_grid_column_setting()
            {
                flag = flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "stock_price", title = "库存金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""
            };
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting()
            {
                flag = flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "price", title = "进价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""
            };
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting()
            {
                flag = flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "sale_price", title = "售价", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = ""
            };
            t_sys_grid_column_setting colAvgCost = new t_sys_grid_column_setting()
            {
                flag = flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "avg_cost", title = "成本价", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = ""
            };
            t_sys_grid_column_setting colSaleAmt = new t_sys_grid_column_setting()
            {
                flag = flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "sale_amt", title = "期间销售额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = ""
            };
            t_sys_grid_column_setting colProfitAmt = new t_sys_grid_column_setting()
            {
                flag = flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "profit_amt", title = "期间销售毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = ""
            };

            // 能看所有价 adds all six columns and returns, so an operator who also holds single rights
            // does not get duplicates from the checks below.
            List<PriceGrantType> rights = svr.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.能看所有价))
            {
                cols.Add(colSaleAmt);
                cols.Add(colSalePrice);
                cols.Add(colAvgCost);
                cols.Add(colStockPrice);
                cols.Add(colPrice);
                cols.Add(colProfitAmt);
                return;
            }
            // The single rights are checked independently and accumulate. For example, an operator
            // holding 能看售价 and 能看进价 but not 能看成本 gets sale_amt, sale_price, stock_price and price
            // in that order, while avg_cost and profit_amt stay out.
            if (rights.Contains(PriceGrantType.能看售价))
            {
                cols.Add(colSaleAmt);
                cols.Add(colSalePrice);
                //没有售价权是不应该有销售额列的
            }
            if (rights.Contains(PriceGrantType.能看成本))
            {
                cols.Add(colAvgCost);
                cols.Add(colProfitAmt);
            }
            // The 能看进价 right controls both the stock amount column and the purchase price column,
            // not the cost right.
            if (rights.Contains(PriceGrantType.能看进价))
            {
                cols.Add(colStockPrice);
                cols.Add(colPrice);
            }
            #endregion
        }
    }
}
