/*
 * Appends price-sensitive amount columns to the column list of the purchase report grid flagged
 * "RptPurchaseItemQueryBigClass", choosing them by the operator's price rights. The single method
 * builds seven column settings and asks OperGrantService for the operator's rights. It then walks
 * a cascade of checks from the widest right to the narrowest, and the first two checks return
 * early. Each operator therefore ends up with one of four column sets, or none. The caller owns
 * the list, and columns are appended after whatever it already holds.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// Summary description for RptPurchaseItemQueryBigClassGridColumnCtr
    /// </summary>
    public class RptPurchaseItemQueryBigClassGridColumnCtr : IGridColumnCtrl
    {
        /// <summary>
        /// The operId is passed unchanged to GetPriceRights. cols is changed in place and never
        /// cleared, so calling this twice on the same list appends the columns twice.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Every column shares the same flag, width 80, right alignment and the "amount"
            // formatter; only field, title and orderIndex differ. The orderIndex values (4, 6, 8,
            // 9, 10, 16, 11) follow neither the variable numbering nor the order of the Add calls
            // below: col6 has 16 while col7 has 11.
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "RptPurchaseItemQueryBigClass",
                field = "sub_amt",
                title = "小计金额",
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
                orderIndex = 4,
                operId = ""
            };
            t_sys_grid_column_setting col2 = new t_sys_grid_column_setting()
            {
                flag = "RptPurchaseItemQueryBigClass",
                field = "pi_amt",
                title = "进货金额",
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
                orderIndex = 6,
                operId = ""
            };
            t_sys_grid_column_setting col3 = new t_sys_grid_column_setting()
            {
                flag = "RptPurchaseItemQueryBigClass",
                field = "return_amt",
                title = "退货金额",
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
                orderIndex = 8,
                operId = ""
            };
            t_sys_grid_column_setting col4 = new t_sys_grid_column_setting()
            {
                flag = "RptPurchaseItemQueryBigClass",
                field = "sale_amt",
                title = "销售金额",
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
                orderIndex = 9,
                operId = ""
            };

            t_sys_grid_column_setting col5 = new t_sys_grid_column_setting()
            {
                flag = "RptPurchaseItemQueryBigClass",
                field = "plus_amt",
                title = "进销差额",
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
                orderIndex = 10,
                operId = ""
            };

            t_sys_grid_column_setting col6 = new t_sys_grid_column_setting()
            {
                flag = "RptPurchaseItemQueryBigClass",
                field = "sub_amt_notax",
                title = "未税金额",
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

            t_sys_grid_column_setting col7 = new t_sys_grid_column_setting()
            {
                flag = "RptPurchaseItemQueryBigClass",
                field = "give_amt",
                title = "赠送金额",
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

            var srv = new OperGrantService();
            // Rights are fetched once, after all seven settings are built, and are tested several
            // times with Contains below. Settings that no branch adds are simply discarded.
            var rights = srv.GetPriceRights(operId);

            // VisitPur wins over every other right. All seven columns, including the untaxed and
            // gift amounts, are added and the method returns.
            if (rights.Contains(PriceGrantType.VisitPur))
            {
                cols.Add(col1);
                cols.Add(col2);
                cols.Add(col3);
                cols.Add(col4);
                cols.Add(col5);
                cols.Add(col6);
                cols.Add(col7);
                return;
            }
            else if (rights.Contains(PriceGrantType.VisitSale) && rights.Contains(PriceGrantType.VisitPrice))
            {
                // Sale and price rights together give the first five columns, subtotal through the
                // purchase-sale difference, but not the untaxed or gift amounts.
                cols.Add(col1);
                cols.Add(col2);
                cols.Add(col3);
                cols.Add(col4);
                cols.Add(col5);
                return;
            }
            else if (rights.Contains(PriceGrantType.VisitPrice))
            {
                // Price right without sale right gives the purchase-side columns plus the untaxed
                // and gift amounts, but no sale amount or difference. There is no return here, yet
                // the sale check below cannot pass, because VisitSale together with VisitPrice was
                // already taken by the branch above.
                cols.Add(col1);
                cols.Add(col2);
                cols.Add(col3);
                cols.Add(col6);
                cols.Add(col7);

            }
            // This check is reached with VisitSale true only when the operator lacks both VisitPur
            // and VisitPrice, and such an operator sees the sale amount alone. Example: rights
            // {VisitSale} add only col4, and rights {} add nothing.
            if (rights.Contains(PriceGrantType.VisitSale))
            {
                cols.Add(col4);
            }

        }
    }
}
