/*
 * Supplies the amount columns for the Weixin sales analysis by brand grid, gated by the operator's
 * price rights. It implements IGridColumnCtrl directly, so no base handling runs, and every column
 * gets the fixed flag "RptSaleAnalysisBrandWeixin". Five columns are built for sale, return,
 * subtotal, tax-exclusive and tax amounts, then the rights are fetched. All five are appended
 * together or none are.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.WeiXin
{
    public class RptSaleAnalysisBrandWeixinColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // These five columns use orderIndex 7, 9, 15, 16 and 17, and every one has sortable
            // "0".
            var col6 = new t_sys_grid_column_setting {
                flag = "RptSaleAnalysisBrandWeixin",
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
                orderIndex = 7,
                operId = ""
            };
            var col7 = new t_sys_grid_column_setting {
                flag = "RptSaleAnalysisBrandWeixin",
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
                orderIndex = 9,
                operId = ""
            };


            var col11 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisBrandWeixin",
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
                orderIndex = 15,
                operId = ""

            };
            var col12 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisBrandWeixin",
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
                orderIndex = 16,
                operId = ""

            };

            var col13 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisBrandWeixin",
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
                orderIndex = 17,
                operId = ""
            };



            OperGrantService grantSer = new OperGrantService();
            // The two branches below add the same five columns in the same order, so only the
            // presence of CostPrice or SalePrice matters. For example, an operator with SalePrice
            // alone gets sale_amt, ret_amt, sum_amt, not_tax_amt and tax_amt. One with neither
            // right, such as only AllPriceView, gets no new columns.
            List<PriceGrantType> gts = grantSer.GetPriceRights(operId);

            //成本价权限
            if (gts.Contains(PriceGrantType.CostPrice))
            {
                // Reached whenever CostPrice is present, regardless of any other rights.
                cols.Add(col6);
                cols.Add(col7);
                cols.Add(col11);
                cols.Add(col12);
                cols.Add(col13);
            }
            else if (gts.Contains(PriceGrantType.SalePrice))
            {
                // Reached only when CostPrice is absent and SalePrice is present.
                cols.Add(col6);
                cols.Add(col7);
                cols.Add(col11);
                cols.Add(col12);
                cols.Add(col13);
            }
        }
    }
}
