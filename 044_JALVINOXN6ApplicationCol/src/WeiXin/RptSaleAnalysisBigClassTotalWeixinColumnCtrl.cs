/*
 * Supplies the amount columns for the Weixin sales analysis big-class total grid, gated by the
 * operator's price rights. It implements IGridColumnCtrl directly, so there is no base handling to
 * run first, and the flag is fixed as "RptSaleAnalysisBigClassTotalWeixin". Five columns are built
 * for sale, return, subtotal, tax-exclusive and tax amounts. The rights are fetched only
 * afterwards, and the five columns are then appended all together or not at all.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.WeiXin
{
    public class RptSaleAnalysisBigClassTotalWeixinColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // These five columns use orderIndex 3, 5, 11, 12 and 13, and every one has sortable
            // "0".
            var col4 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisBigClassTotalWeixin",
                field = "sale_amt",
                title = "销售金额",
                width = 100,
                align = "right",
                halign = SaleFormat.center,
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = ""
            };
            var col5 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisBigClassTotalWeixin",
                field = "ret_amt",
                title = "退货金额",
                width = 100,
                align = "right",
                halign = SaleFormat.center,
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };


            var col13 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisBigClassTotalWeixin",
                field = "sum_amt",
                title = "金额小计",
                width = 80,
                align = "right",
                halign = SaleFormat.center,
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""

            };
            var col14 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisBigClassTotalWeixin",
                field = "not_tax_amt",
                title = "不含税金额",
                width = 80,
                align = "right",
                halign = SaleFormat.center,
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = ""

            };

            var col15 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisBigClassTotalWeixin",
                field = "tax_amt",
                title = "税额",
                width = 80,
                align = "right",
                halign = SaleFormat.center,
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };

            OperGrantService grantSer = new OperGrantService();
            // The two branches below add the same five columns in the same order, so the outcome
            // depends only on whether the operator has CostPrice or SalePrice. For example, rights
            // holding only SalePrice add sale_amt, ret_amt, sum_amt, not_tax_amt and tax_amt.
            // Rights holding neither, such as only AllPriceView, add nothing.
            List<PriceGrantType> gts = grantSer.GetPriceRights(operId);

            // 成本价权限
            if (gts.Contains(PriceGrantType.CostPrice))
            {
                // Reached whenever CostPrice is present, whatever other rights the operator has.
                cols.Add(col4);
                cols.Add(col5);
                cols.Add(col13);
                cols.Add(col14);
                cols.Add(col15);
            }
            else if (gts.Contains(PriceGrantType.SalePrice))
            {
                // Reached only when CostPrice is absent and SalePrice is present.
                cols.Add(col4);
                cols.Add(col5);
                cols.Add(col13);
                cols.Add(col14);
                cols.Add(col15);
            }

        }
    }
}
