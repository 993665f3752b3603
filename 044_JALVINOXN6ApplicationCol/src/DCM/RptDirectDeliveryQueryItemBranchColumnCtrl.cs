/*
 * Decides which price, amount and cost columns of the RptDirectDeliveryQueryItemBranch grid an
 * operator may see, and appends them to the caller's list. Eleven column settings are built up
 * front. A system setting then decides whether the two cost-price columns may appear at all, and
 * the operator's price rights from OperGrantService choose which columns are added. HavePriceRight
 * wins outright and ends the method. Otherwise purchase, sales and cost-price rights each add
 * their own group, the groups share no column, and so no column is appended twice in one call.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 关联单据商品汇总表（商品-分店）
    /// </summary>
    public class RptDirectDeliveryQueryItemBranchColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Example: an operator with HavePurchaseRight and HaveSalesRight but not HavePriceRight
        /// gets mo_amt, notax_mo_amt, mi_amt, notax_mi_amt, tax_amt and mo_sale_price, then
        /// mosale_total, misale_total and sale_price. Cost columns come only if HaveCostPriceRight
        /// is also held and do_di_cost_price is "1". An operator with none of these rights gets
        /// nothing appended.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // These are sale-side columns. They reach cols only through HavePriceRight or
            // HaveSalesRight.
            t_sys_grid_column_setting colMoSaleTotal = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItemBranch",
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
                flag = "RptDirectDeliveryQueryItemBranch",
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

            // mo_amt, notax_mo_amt, mi_amt, notax_mi_amt and tax_amt form the purchase-side group,
            // added under HavePriceRight or HavePurchaseRight. Their orderIndex values of 15, 16,
            // 18, 19 and 20 interleave with the cost columns at 14 and 17.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItemBranch",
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
                flag = "RptDirectDeliveryQueryItemBranch",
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
                flag = "RptDirectDeliveryQueryItemBranch",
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
                flag = "RptDirectDeliveryQueryItemBranch",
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
                flag = "RptDirectDeliveryQueryItemBranch",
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
                flag = "RptDirectDeliveryQueryItemBranch",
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

            // The cost-price columns use the "price" formatter, unlike the "amount" formatter of
            // the totals. Both are gated twice: by an operator right and by the do_di_cost_price
            // setting.
            t_sys_grid_column_setting colMoCostPrice = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryQueryItemBranch",
                field = "mo_cost_price",
                title = "调出成本价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };
            t_sys_grid_column_setting colMiCostPrice = new t_sys_grid_column_setting
            {
                flag = "RptDirectDeliveryQueryItemBranch",
                field = "mi_cost_price",
                title = "调入成本价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            // Shares orderIndex 14 with colMoCostPrice, but it is added with the purchase-side
            // group rather than with the cost-price pair.
            t_sys_grid_column_setting colMoPrice = new t_sys_grid_column_setting
            {
                flag = "RptDirectDeliveryQueryItemBranch",
                field = "mo_sale_price",
                title = "调出单价",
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
                orderIndex = 14,
                operId = ""
            };


            //成本价权限
            ISysSettingService sysSetting = new SysSettingService();
            // Only the exact string "1" turns the cost columns on. Any other value for
            // do_di_cost_price keeps them out, even for operators with HavePriceRight or
            // HaveCostPriceRight.
            bool isShowCostPrice = sysSetting.GetSystemValByVarId("do_di_cost_price", "0", true).Equals("1");

            OperGrantService opergrantService = new OperGrantService();
            // Each later check tests this list with Contains, so the rights act as independent
            // flags rather than levels, and the order of entries does not matter.
            List<PriceGrantType> priceGrantTypes = opergrantService.GetPriceRights(operId);
            // HavePriceRight covers every column in this report, so it is tested first.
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
                cols.Add(colMoPrice);
                // HavePriceRight alone does not show cost prices; the system setting must also be
                // on.
                if (isShowCostPrice)
                {
                    cols.Add(colMoCostPrice);
                    cols.Add(colMiCostPrice);
                }
                // Ends the method so the purchase, sales and cost-price checks below cannot append
                // the same column objects a second time.
                return;
            }
            else if (priceGrantTypes.Contains(PriceGrantType.HavePurchaseRight))
            {//有查看进价
                cols.Add(colMoAmt);
                cols.Add(colNotaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNotaxMiAmt);
                cols.Add(colTaxAmt);
                cols.Add(colMoPrice);
            }
            // This is an if, not an else if, so it runs after the purchase branch and sales
            // columns stack on top of purchase columns for an operator holding both rights.
            if (priceGrantTypes.Contains(PriceGrantType.HaveSalesRight))
            {//有查看零售价权限
                cols.Add(colMoSaleTotal);
                cols.Add(colMiSaleTotal);
                cols.Add(colSalePrice);
            }
            // Needs both HaveCostPriceRight and the setting. HavePurchaseRight by itself does not
            // reveal mo_cost_price or mi_cost_price.
            if (priceGrantTypes.Contains(PriceGrantType.HaveCostPriceRight))
            {//有查看成本价权限
                if (isShowCostPrice)
                {
                    cols.Add(colMoCostPrice);
                    cols.Add(colMiCostPrice);
                }
            }
        }
    }
}
