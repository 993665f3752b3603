/*
 * Adjusts the column list of the sales-by-class analysis grid to the operator's rights, changing
 * the caller's list in place. DealColumnsWithOperRights first builds seven amount columns. It then
 * asks OperGrantService whether the operator may see suppliers and drops the sup_name column if
 * not. Finally it appends the amount columns, but only when the operator's price rights include
 * AllOpen or AmtRightOpen. Nothing is returned; the caller sees the result through the list it
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleAnalysisClassColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// operId is passed unchanged to both rights queries. cols must be the caller's own list,
        /// because removal and additions happen on it directly. The column objects are created
        /// afresh on every call, so no call shares an instance with another.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Each amount column carries the RptSaleAnalysisClass flag, an empty operId, sortable
            // "0", hidden "0" and isPrint "1". The orderIndex values 7, 9, 11, 15, 16, 17 and 18
            // record each column's intended place among the grid's columns, while in the list they
            // simply land at the end.
            t_sys_grid_column_setting colSaleAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClass,
                field = "sale_amt",
                title = "销售金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            t_sys_grid_column_setting colRetAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClass,
                field = "ret_amt",
                title = "退货金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };
            t_sys_grid_column_setting colGivAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClass,
                field = "giv_amt",
                title = "赠送金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };
            // The subtotal, untaxed amount and tax amount columns are narrower than the first
            // three, 80 instead of 100.
            t_sys_grid_column_setting colSumAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClass,
                field = "sum_amt",
                title = "金额小计",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };
            t_sys_grid_column_setting colNotTaxAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClass,
                field = "not_tax_amt",
                title = "不含税金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = ""
            };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClass,
                field = "tax_amt",
                title = "税额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            // The share-of-total column is the only one of the seven that uses the percent
            // formatter instead of amount.
            t_sys_grid_column_setting colAmtRate = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisClass,
                field = "amt_rate",
                title = "占总金额比例",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };

            //供应商权限不足，需要删除
            OperGrantService service = new OperGrantService(); //采购权限
            // A false SupGrantFlag means the operator has no supplier rights, so the supplier name
            // column must go.
            if (!service.SupGrantFlag(operId))
            {
                // This placeholder is not in the list, so if no column is named sup_name the
                // Remove below finds nothing and cols stays unchanged.
                t_sys_grid_column_setting col = new t_sys_grid_column_setting();

                // The loop does not stop at a match, so if several sup_name columns exist only the
                // last one is removed.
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
            // AllOpen is tested first, and AmtRightOpen only matters when AllOpen is absent. Both
            // branches append the same seven columns. With neither right, none are added: for
            // example, rights of [InRightOpen] leave cols without any amount column.
            if (priceGrant.Contains(PriceGrantType.AllOpen)) //全显示
            {
                // The columns are appended in this order, so after the call the last seven entries
                // run from sale_amt through amt_rate.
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
