/*
 * Decides which amount, tax and retail-money columns of the RptDirectDeliveryQueryBrand grid an
 * operator may see, and appends them to the caller's list. Seven column settings are built, then
 * OperGrantService returns the operator's price rights. HavePriceRight adds all seven and ends the
 * call. Otherwise HavePurchaseRight adds the five amount and tax columns and HaveSalesRight adds
 * the two retail-money columns, so an operator with both gets all seven without repeats. Nothing
 * is ever removed from cols.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 关联单据查询（按品牌查询）
    /// </summary>
    public class RptDirectDeliveryQuerySheetColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Example: an operator holding only HaveSalesRight gets di_sale_money then do_sale_money.
        /// One holding only HavePurchaseRight gets mo_amt, notax_mo_amt, mi_amt, notax_mi_amt and
        /// tax_amt. One with no matching right gets nothing appended.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryBrand",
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
                orderIndex = 9
                ,
                operId = ""
            };

            t_sys_grid_column_setting colNotaxMoAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryBrand",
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
                orderIndex = 10
                ,
                operId = ""
            };

            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryBrand",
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
                orderIndex = 12
                ,
                operId = ""
            };

            t_sys_grid_column_setting colNotaxMiAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryBrand",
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
                orderIndex = 13
                ,
                operId = ""
            };

            // tax_amt, di_sale_money and do_sale_money all use orderIndex 14.
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryBrand",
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
                orderIndex = 14
                ,
                operId = ""
            };

            // di_sale_money and do_sale_money form the retail-money group, which is added only
            // under HavePriceRight or HaveSalesRight.
            t_sys_grid_column_setting dSaleMoney = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryBrand",
                field = "di_sale_money",
                title = "调入零售金额",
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
                orderIndex = 14
                ,
                operId = ""
            };

            t_sys_grid_column_setting oSaleMoney = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryBrand",
                field = "do_sale_money",
                title = "调出零售金额",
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
                orderIndex = 14
                ,
                operId = ""
            };


            OperGrantService opergrantService = new OperGrantService();
            // Each right is tested with Contains, so the list works as a set of independent flags.
            List<PriceGrantType> priceGrantTypes = opergrantService.GetPriceRights(operId);
            // HavePriceRight covers every column in this report, so it is checked first.
            if(priceGrantTypes.Contains(PriceGrantType.HavePriceRight)) {//有查看售价权限
                cols.Add(colMoAmt);
                cols.Add(colNotaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNotaxMiAmt);
                cols.Add(colTaxAmt);
                // Under HavePriceRight, di_sale_money is appended before do_sale_money, the same
                // order the sales branch uses.
                cols.Add(dSaleMoney);
                cols.Add(oSaleMoney);
                // Returning here keeps the sales check below from appending di_sale_money and
                // do_sale_money a second time.
                return;
            } else if(priceGrantTypes.Contains(PriceGrantType.HavePurchaseRight)) {//有查看进价
                cols.Add(colMoAmt);
                cols.Add(colNotaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNotaxMiAmt);
                cols.Add(colTaxAmt);
            }
            // A separate if, so the retail-money columns can still be added after the purchase
            // branch has run.
            if(priceGrantTypes.Contains(PriceGrantType.HaveSalesRight)) {//有查看零售价权限
                cols.Add(dSaleMoney);
                cols.Add(oSaleMoney);
            }
        }
    }
}
