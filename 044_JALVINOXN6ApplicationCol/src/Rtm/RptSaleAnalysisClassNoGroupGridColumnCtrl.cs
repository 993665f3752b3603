/*
 * Applies operator rights to the column list of the ungrouped sales-by-class analysis grid,
 * editing the caller's list directly. DealColumnsWithOperRights builds seven amount columns tagged
 * RptSaleAnalysisClassNoGroup. It removes the sup_name column when OperGrantService reports no
 * supplier rights, and appends the amount columns when the price rights include AllOpen or
 * AmtRightOpen. It works like RptSaleAnalysisClassColumnCtrl, except that every amount column here
 * is sortable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleAnalysisClassNoGroupGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Works on cols in place and returns nothing. New column objects are built on each call,
        /// so no instance is shared between calls.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // All seven columns have sortable "1", so the grid can sort by any amount. Widths are
            // 100 for the sale, return and gift amounts and 80 for the rest.
            t_sys_grid_column_setting colSaleAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClassNoGroup,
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
                orderIndex = 7,
                operId = ""
            };
            t_sys_grid_column_setting colRetAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClassNoGroup,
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
                orderIndex = 9,
                operId = ""
            };
            t_sys_grid_column_setting colGivAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClassNoGroup,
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
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting colSumAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClassNoGroup,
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
                orderIndex = 15,
                operId = ""
            };
            t_sys_grid_column_setting colNotTaxAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClassNoGroup,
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
                orderIndex = 16,
                operId = ""
            };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClassNoGroup,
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
                orderIndex = 17,
                operId = ""
            };
            // amt_rate uses the percent formatter and orderIndex 18, the highest of the seven; the
            // amount columns use 7, 9, 11, 15, 16 and 17.
            t_sys_grid_column_setting colAmtRate = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClassNoGroup,
                field = "amt_rate",
                title = "占总金额比例",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };

            //供应商权限不足，需要删除
            OperGrantService service = new OperGrantService(); //采购权限
            // Supplier visibility and price visibility are checked separately, so an operator may
            // lose the supplier column yet still see amounts, or the reverse.
            if (!service.SupGrantFlag(operId))
            {
                // col starts as a fresh column that is not in cols, so when no sup_name column
                // exists the Remove call returns false and changes nothing.
                t_sys_grid_column_setting col = new t_sys_grid_column_setting();

                // Every item is scanned without a break, so if sup_name appears twice, col ends up
                // as the later one and only that one is removed.
                foreach (t_sys_grid_column_setting item in cols)
                {
                    if (item.field == "sup_name")
                    {
                        col = item;
                    }
                }
                cols.Remove(col);
            }
            //金额权限不足(含隐藏）
            List<PriceGrantType> priceGrant = service.GetPriceRights(operId);
            // AllOpen takes precedence; if it is missing, AmtRightOpen yields the identical seven
            // columns. Example: rights [AmtRightOpen] append sale_amt, ret_amt, giv_amt, sum_amt,
            // not_tax_amt, tax_amt and amt_rate, while an empty rights list appends nothing.
            if (priceGrant.Contains(PriceGrantType.AllOpen)) //全显示
            {
                cols.Add(colSaleAmt);
                cols.Add(colRetAmt);
                cols.Add(colGivAmt);
                cols.Add(colSumAmt);
                cols.Add(colNotTaxAmt);
                cols.Add(colTaxAmt);
                cols.Add(colAmtRate);
            }
            else if (priceGrant.Contains(PriceGrantType.AmtRightOpen)) //只显示金额
            {
                cols.Add(colSaleAmt);
                cols.Add(colRetAmt);
                cols.Add(colGivAmt);
                cols.Add(colSumAmt);
                cols.Add(colNotTaxAmt);
                cols.Add(colTaxAmt);
                cols.Add(colAmtRate);
            }
        }
    }
}
