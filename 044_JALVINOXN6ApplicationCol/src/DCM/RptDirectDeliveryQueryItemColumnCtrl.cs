/*
 * Chooses which amount and sale-price columns of the RptDirectDeliveryQueryItem grid an operator
 * may see, and appends them to the caller's list. Eight column settings are built first, then the
 * operator's price rights from OperGrantService are read and tested flag by flag. HavePriceRight
 * adds all eight and ends the call. Otherwise HavePurchaseRight adds the five amount and tax
 * columns and HaveSalesRight adds the three sale columns, two groups with no member in common.
 * Nothing is removed from cols, and an operator with none of these rights gets no extra columns.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 关联单据商品明细表（商品）
    /// </summary>
    public class RptDirectDeliveryQueryItemColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Example: HaveSalesRight alone yields mosale_total, misale_total and sale_price in that
        /// order. HavePurchaseRight plus HaveSalesRight yields mo_amt, notax_mo_amt, mi_amt,
        /// notax_mi_amt and tax_amt, followed by the same three sale columns. That is eight in
        /// total, the same set HavePriceRight gives, in a different append order.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // mosale_total, misale_total and sale_price make up the sale-side group, and their
            // orderIndex values of 21 to 23 place them after the amount columns.
            t_sys_grid_column_setting colMoSaleTotal = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItem",
                field = "mosale_total",
                title = "调出售价汇总金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = ""
            };


            t_sys_grid_column_setting colMiSaleTotal = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItem",
                field = "misale_total",
                title = "调入售价汇总金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };

            // mo_amt through tax_amt make up the purchase-side group at orderIndex 15, 16, 18, 19
            // and 20; no column in this grid uses 17.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItem",
                field = "mo_amt",
                title = "调出金额",
                width = 90,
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

            t_sys_grid_column_setting colNotaxMoAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItem",
                field = "notax_mo_amt",
                title = "不含税调出金额",
                width = 90,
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

            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItem",
                field = "mi_amt",
                title = "调入金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };

            t_sys_grid_column_setting colNotaxMiAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItem",
                field = "notax_mi_amt",
                title = "不含税调入金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };

            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItem",
                field = "tax_amt",
                title = "税额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = ""
            };

            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItem",
                field = "sale_price",
                title = "参考售价",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = ""
            };

            OperGrantService opergrantService = new OperGrantService();
            // Rights are tested with Contains, so each flag is independent and the list order does
            // not matter.
            List<PriceGrantType> priceGrantTypes = opergrantService.GetPriceRights(operId);
            // HavePriceRight covers every column of this report, so it is tested first.
            if (priceGrantTypes.Contains(PriceGrantType.HavePriceRight))
            {//有查看售价权限
                cols.Add(colMoSaleTotal);
                cols.Add(colMiSaleTotal);
                cols.Add(colMoAmt);
                cols.Add(colNotaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNotaxMiAmt);
                cols.Add(colTaxAmt);
                cols.Add(colSalePrice);
                // Returning stops the sales check below from appending mosale_total, misale_total
                // and sale_price a second time.
                return;
            }
            else if (priceGrantTypes.Contains(PriceGrantType.HavePurchaseRight))
            {//有查看进价
                cols.Add(colMoAmt);
                cols.Add(colNotaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNotaxMiAmt);
                cols.Add(colTaxAmt);
            }
            // This is a separate if rather than an else if, so sales columns are added whether or
            // not the purchase branch ran.
            if (priceGrantTypes.Contains(PriceGrantType.HaveSalesRight))
            {//有查看零售价权限
                cols.Add(colMoSaleTotal);
                cols.Add(colMiSaleTotal);
                cols.Add(colSalePrice);
            }
        }
    }
}
