/*
 * Adds price-dependent columns to the stock-count grid after the base class has handled the same
 * list. Nine column settings are built, and only those the operator may see are appended. When the
 * system does not enforce price data authorization, or the operator holds YCJ, all nine are added.
 * Otherwise XCJ unlocks the five cost-based columns and SJ the four sale-price columns, each
 * independently. An operator with neither right under enforced authorization gets none of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Core;
using JALVINO.XN6.XLua.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// Extends the base column handler; its only override is the rights-based column step.
    /// </summary>
    public class PDGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols in place and returns nothing, so callers see the added columns through the
        /// same list they passed in.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs the base handling before any price columns are appended, so anything the base
            // step adds comes before them in the list.
            base.DealColumnsWithOperRights(operId, cols);
            IOperGrantService grantService = new OperGrantService();
            ISysSettingService sysService = new SysSettingService();
            // Price rights are fetched once and tested with Contains below, so the order of the
            // returned values plays no part.
            var rights = grantService.GetPriceRights(operId);
           

            // Every setting below uses flag "PDGrid", width 120, right alignment, the
            // edNumberFormatSpan editor, string "1"/"0" values for sortable, hidden and isPrint,
            // and an empty operId. Only field, title, formatter, hidden and orderIndex vary.
            t_sys_grid_column_setting col_in_price = new t_sys_grid_column_setting()
            {
                flag = "PDGrid",
                field = "in_price",               
                title = "原库存成本价",
                width = 120,              
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };
            t_sys_grid_column_setting col_stock_amt = new t_sys_grid_column_setting()
            {
                flag = "PDGrid",
                field = "stock_amt",
                title = "原库存金额(成本价)",
                width = 120,               
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };
            // Added in both the full set and the XCJ set, though its Add comes last in the full
            // set and third in the XCJ set.
            t_sys_grid_column_setting col_not_stock_amt = new t_sys_grid_column_setting()
            {
                flag = "PDGrid",
                field = "not_stock_amt",
                title = "不含税成本金额",
                width = 120,                
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };
            t_sys_grid_column_setting col_check_amt = new t_sys_grid_column_setting()
            {
                flag = "PDGrid",
                field = "check_amt",
                title = "盘点金额(成本价)",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };
            t_sys_grid_column_setting col_in_amount = new t_sys_grid_column_setting()
            {
                flag = "PDGrid",
                field = "in_amount",
                title = "盈亏金额(成本价)",
                width = 120,              
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = ""
            };
            // The sale-value columns stock_sale_amt, check_sale_amt and sale_price start hidden
            // ("1"), while sale_amount does not. Granting SJ puts them in the list but leaves them
            // hidden.
            t_sys_grid_column_setting col_stock_sale_amt = new t_sys_grid_column_setting()
            {
                flag = "PDGrid",
                field = "stock_sale_amt",
                title = "原库存金额(售价)",
                width = 120,              
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            t_sys_grid_column_setting col_check_sale_amt = new t_sys_grid_column_setting()
            {
                flag = "PDGrid",
                field = "check_sale_amt",
                title = "盘点金额(售价)",
                width = 120,             
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };
            t_sys_grid_column_setting col_sale_amount = new t_sys_grid_column_setting()
            {
                flag = "PDGrid",
                field = "sale_amount",
                title = "盈亏金额(售价)",
                width = 120,               
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };
            t_sys_grid_column_setting col_sale_price = new t_sys_grid_column_setting()
            {
                flag = "PDGrid",
                field = "sale_price",
                title = "零售价",
                width = 120,              
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };

            // Short-circuits: when price data authorization is off, the YCJ check is skipped and
            // all nine columns are added.
            if (!sysService.UsePriceDataAuthorization() || rights.Contains(PriceGrantType.YCJ))
            {
                // Insertion order here differs from the restricted branches below, but each column
                // keeps the same orderIndex either way.
                cols.Add(col_in_price);
                cols.Add(col_stock_amt);
                cols.Add(col_check_amt);
                cols.Add(col_in_amount);
                cols.Add(col_sale_amount);
                cols.Add(col_stock_sale_amt);
                cols.Add(col_check_sale_amt);
                cols.Add(col_sale_price);

                cols.Add(col_not_stock_amt);
            }
            else
            {
                // The XCJ and SJ checks are separate ifs, not else-if, so an operator holding both
                // gets all nine columns. For example, rights {XCJ, SJ} add in_price, stock_amt,
                // not_stock_amt, check_amt and in_amount, then sale_amount, stock_sale_amt,
                // check_sale_amt and sale_price.
                if (rights.Contains(PriceGrantType.XCJ))
                {
                    cols.Add(col_in_price);
                    cols.Add(col_stock_amt);
                    cols.Add(col_not_stock_amt);
                    cols.Add(col_check_amt);
                    cols.Add(col_in_amount);
                }

                // SJ alone adds only the four sale-price columns and leaves every cost column out
                // of the grid.
                if (rights.Contains(PriceGrantType.SJ))
                {
                    cols.Add(col_sale_amount);
                    cols.Add(col_stock_sale_amt);
                    cols.Add(col_check_sale_amt);
                    cols.Add(col_sale_price);
                }
            }
        }
    }
}
