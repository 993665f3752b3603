/*
 * Builds the columns of an item sale summary grid for one operator by appending settings to the
 * list the caller passes in. DealColumnsWithOperRights first appends the supplier code and name
 * columns, then removes the name again when the operator lacks the supplier grant. It then queries
 * the system table through the repository field for two switches. One switch adds profit and stock
 * columns for every operator, after which the operator's price rights decide the amount and price
 * columns, with Normal returning early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    ///按金额汇总-无出入库分店 表头列处理
    /// </summary>
    public class RptSaleAnalysisItemNoBranchColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Its t_sys_system set is queried directly for the two switches, rather than through a
        /// settings service.
        /// </summary>
        EvmetorRepository rep = new EvmetorRepository();

        /// <summary>
        /// 按权限
        /// </summary>
        /// <param name="cols"></param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Most columns here are sortable, but not_tax_price and item_sale_price are not.
            // Candidates are built on every call and take effect only once appended.
            t_sys_grid_column_setting col_sale_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting col_ret_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting col_giv_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "giv_amt", title = "赠送金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting col_sum_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting col_not_tax_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting col_tax_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting col_price = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "price", title = "进价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            t_sys_grid_column_setting col_not_tax_price = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "not_tax_price", title = "不含税进价(参考)", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
          
            t_sys_grid_column_setting col_item_sale_price = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "item_sale_price", title = "档案零售价", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 37, operId = "" };

            // The profit, profit rate, stock and stock amount columns are added only by the
            // saletotal_col_filter switch, not by price rights. avg_rate is the only column
            // formatted as a percent.
            t_sys_grid_column_setting col_avg_profit_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "avg_profit_amt", title = "毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, operId = "" };
            t_sys_grid_column_setting col_avg_rate = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "avg_rate", title = "毛利率", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, operId = "" };
            t_sys_grid_column_setting col_stock = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "stock", title = "库存", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 35, operId = "" };
            t_sys_grid_column_setting col_stock_amount = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "stock_amount", title = "库存金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 36, operId = "" };
            // The supplier code and name columns share orderIndex 13 with tax_amt; their position
            // in cols follows the append order.
            t_sys_grid_column_setting col_main_supcust = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "main_supcust", title = "供应商编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = ""};
            t_sys_grid_column_setting col_sup_name = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItemNoBranch", field = "sup_name", title = "供应商名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" };

            // The supplier columns are appended unconditionally, so the grant check right after
            // always finds a sup_name entry.
            cols.Add(col_main_supcust);
            cols.Add(col_sup_name);
            OperGrantService oprService = new OperGrantService();
            // Only the name is removed when the grant is missing; the supplier code column stays
            // in cols for such operators.
            if (!oprService.SupGrantFlag(operId))
            {
                t_sys_grid_column_setting sup = new t_sys_grid_column_setting();
                // The loop keeps the last sup_name match. That is the column appended just above,
                // because it sits at the end of the list.
                foreach (t_sys_grid_column_setting col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        sup = col;
                    }
                }
                cols.Remove(sup);
            }
            List<PriceGrantType> type = oprService.GetPriceRights(operId);
            // Each switch is true when any t_sys_system row has that variable id with value "1";
            // rows with other values do not count, and no matching row gives false.
            var filter = rep.t_sys_system.Any(p => p.sys_var_id == "sale_not_tax_price" && p.sys_var_value == "1");
            var filter2 = rep.t_sys_system.Any(p => p.sys_var_id == "saletotal_col_filter" && p.sys_var_value == "1");
            // This block runs before the rights checks, so its four columns are present even when
            // Normal returns early or the operator has no price rights.
            if (filter2)//有毛利
            {
                cols.Add(col_avg_profit_amt);
                cols.Add(col_avg_rate);               
                cols.Add(col_stock);
                cols.Add(col_stock_amount);

            }

            // Normal appends eight amount and price columns, plus not_tax_price when the not-tax
            // switch is on, making nine. It then returns, so the partial-rights blocks cannot
            // append the same columns again.
            if (type.Contains(PriceGrantType.Normal))
            {
                cols.Add(col_sale_amt);
                cols.Add(col_ret_amt);
                cols.Add(col_giv_amt);
                cols.Add(col_sum_amt);
                cols.Add(col_not_tax_amt);
                cols.Add(col_tax_amt);

                cols.Add(col_price);
                cols.Add(col_item_sale_price);

                if (filter)
                {
                    cols.Add(col_not_tax_price);
                }

                return;
            }

            // Amount-only rights get the six amount columns and item_sale_price but no purchase
            // price. There is no Scheme block and no purchase amount column in this control.
            if (type.Contains(PriceGrantType.AmtOnlyShow))
            {
                cols.Add(col_sale_amt);
                cols.Add(col_ret_amt);
                cols.Add(col_giv_amt);
                cols.Add(col_sum_amt);
                cols.Add(col_not_tax_amt);
                cols.Add(col_tax_amt);

                cols.Add(col_item_sale_price);
            }

            // Price-only rights add the purchase price, plus its reference not-tax price when that
            // switch is on. Example: an operator with AmtOnlyShow and PriceOnlyShow and the switch
            // on gets seven plus two columns, after any profit and stock columns.
            if (type.Contains(PriceGrantType.PriceOnlyShow))
            {
                cols.Add(col_price);
                if (filter)
                {
                    cols.Add(col_not_tax_price);
                }
            }
        }
    }
}
