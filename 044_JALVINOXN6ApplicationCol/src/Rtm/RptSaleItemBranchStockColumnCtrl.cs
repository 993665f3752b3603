/*
 * Adjusts the RptSaleItemBranchStock grid's column list for one operator in two stages. First,
 * when OperGrantService.SupGrantFlag returns false, the incoming sup_name column is taken out.
 * Then the rights from GetPriceRights choose which of seven amount and price columns are appended.
 * Rights are tested as an else-if chain, so only the first matching level applies. The list is
 * changed in place and is never checked for columns already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Infrastructure.Repositories;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// Implements IGridColumnCtrl; one OperGrantService instance serves both the supplier check and
    /// the price-rights lookup within each call.
    /// </summary>
    public class RptSaleItemBranchStockColumnCtrl:IGridColumnCtrl
    {
        EvmetorRepository rep = new EvmetorRepository();
        #region IGridColumnCtrl 成员

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // These seven settings share flag RptSaleItemBranchStock, right alignment, sortable 1
            // and the amount formatter. Their orderIndex values are 4, 6, 8, 11, 12, 13 and 14, so
            // they are not contiguous.
            var col_sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptSaleItemBranchStock",
                field = "sale_amt",
                title = "销售金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = ""
            };

            var col_ret_amt = new t_sys_grid_column_setting
            {
                flag = "RptSaleItemBranchStock",
                field = "ret_amt",
                title = "退货金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };

            // The variable is col_give_amt but the field is giv_amt; anything that looks this
            // column up by field must use giv_amt.
            var col_give_amt = new t_sys_grid_column_setting
            {
                flag = "RptSaleItemBranchStock",
                field = "giv_amt",
                title = "赠送金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            var col_sum_amt = new t_sys_grid_column_setting
            {
                flag = "RptSaleItemBranchStock",
                field = "sum_amt",
                title = "金额小计",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };
            var col_not_tax_amt = new t_sys_grid_column_setting
            {
                flag = "RptSaleItemBranchStock",
                field = "not_tax_amt",
                title = "不含税金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = ""
            };
            var col_tax_amt = new t_sys_grid_column_setting
            {
                flag = "RptSaleItemBranchStock",
                field = "tax_amt",
                title = "税额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };
            // Field price, titled 进价, uses the amount formatter, whereas RptSOrderSaleFlow's
            // in_price column uses the price formatter.
            var col_price = new t_sys_grid_column_setting
            {
                flag = "RptSaleItemBranchStock",
                field = "price",
                title = "进价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };
            #region 供应商
            var img = new OperGrantService();

            // The supplier column is removed before any price column is added, so only columns
            // passed in by the caller can match sup_name.
            if(!img.SupGrantFlag(operId))
            {
                // suplist starts as a fresh setting so Remove always gets a non-null argument.
                // When no column has field sup_name, that fresh object is not in the list and,
                // with default reference equality, nothing is removed.
                var suplist = new t_sys_grid_column_setting();
                // The loop only records the match and removal waits until after it, because
                // removing from a List inside foreach throws InvalidOperationException. If several
                // columns have sup_name, the last one found is the one removed.
                foreach (var model in cols)
                {
                    if (model.field == "sup_name")
                    {
                        suplist = model;
                    }
                }
                cols.Remove(suplist);
            }
            #endregion

            var flags = img.GetPriceRights(operId);

            // Cost adds all seven columns, Amt adds the six amount columns without price, and
            // Price adds only price. For flags {Amt, Price} the chain stops at Amt, so the price
            // column is not added; with none of the three rights, cols keeps only what it had.
            if (flags.Contains(PriceGrantType.Cost) == true)
            {
                cols.Add(col_sale_amt);
                cols.Add(col_ret_amt);
                cols.Add(col_give_amt);
                cols.Add(col_sum_amt);
                cols.Add(col_not_tax_amt);
                cols.Add(col_tax_amt);
                cols.Add(col_price);
            }
            else if (flags.Contains(PriceGrantType.Amt) == true)
            {
                cols.Add(col_sale_amt);
                cols.Add(col_ret_amt);
                cols.Add(col_give_amt);
                cols.Add(col_sum_amt);
                cols.Add(col_not_tax_amt);
                cols.Add(col_tax_amt);
            }
            else if (flags.Contains(PriceGrantType.Price) == true)
            {
                cols.Add(col_price);
            }
        }

        #endregion
    }

}
