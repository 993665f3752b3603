/*
 * Shapes the retail mid-class sale analysis grid per operator, removing the supplier-name column
 * and adding amount columns depending on rights. Without supplier rights from
 * OperGrantService.SupGrantFlag, the column with field sup_name is taken out of cols.
 * GetPriceRights then decides whether seven settings, tagged RptMidClassSaleAnalysis, are
 * appended. The logic matches RptClassSaleAnalysisColumnCtrl apart from the flag, and cols is
 * changed in place with nothing returned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 零售销售品项分析统计 查询
    /// </summary>
    public class RptMidClassSaleAnalysisColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 权限处理
        /// </summary>
        /// <param name="operId">当前操作员Id</param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Each of the seven settings is created fresh per call. All but amt_rate are sortable
            // and use the amount formatter.
            var sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptMidClassSaleAnalysis",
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
            var ret_amt = new t_sys_grid_column_setting
            {
                flag = "RptMidClassSaleAnalysis",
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
            var giv_amt = new t_sys_grid_column_setting
            {
                flag = "RptMidClassSaleAnalysis",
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
            var sum_amt = new t_sys_grid_column_setting
            {
                flag = "RptMidClassSaleAnalysis",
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
            var not_tax_amt = new t_sys_grid_column_setting
            {
                flag = "RptMidClassSaleAnalysis",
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
            var tax_amt = new t_sys_grid_column_setting
            {
                flag = "RptMidClassSaleAnalysis",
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
            // The only percent-formatted, unsortable setting. orderIndex across the seven runs 7,
            // 9, 11, 15, 16, 17, 18.
            var amt_rate = new t_sys_grid_column_setting
            {
                flag = "RptMidClassSaleAnalysis",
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

            // A single service instance serves both the supplier check and the price-rights
            // lookup.
            var bll = new OperGrantService();
            // Done before any additions, so only columns supplied by the caller can be matched and
            // removed.
            if (!bll.SupGrantFlag(operId))
            {
                // The fresh setting is not in cols, so if no column has field sup_name, Remove
                // finds nothing and cols is unchanged.
                var bs = new t_sys_grid_column_setting();
                // Every column is scanned and bs keeps the last match, so with two sup_name
                // columns only the second is removed. Removing after the loop avoids changing cols
                // during enumeration, which would throw.
                foreach (var col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        bs = col;
                    }
                }
                cols.Remove(bs);
            }

            // All and RetailPrice both add the same seven columns. Any other grant, including
            // BuyPrice or CostPrice alone, adds no amount column.
            var priceGrants = bll.GetPriceRights(operId);
            // An operator holding both All and RetailPrice enters only this branch, so each column
            // is added once.
            if (priceGrants.Contains(PriceGrantType.All))
            {
                // No duplicate check: a field already present in cols would appear twice after
                // these adds.
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
                cols.Add(not_tax_amt);
                cols.Add(tax_amt);
                cols.Add(amt_rate);
            }
            else if (priceGrants.Contains(PriceGrantType.RetailPrice))
            {
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
                cols.Add(not_tax_amt);
                cols.Add(tax_amt);
                cols.Add(amt_rate);
            }
        }
    }
}
