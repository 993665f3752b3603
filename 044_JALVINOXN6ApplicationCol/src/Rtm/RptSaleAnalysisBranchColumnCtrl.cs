/*
 * Appends amount columns to the column list of the branch sale analysis grid, based on the
 * operator's rights and one system setting. DealColumnsWithOperRights first builds every candidate
 * column. It then uses OperGrantService twice: to drop the sup_name column for operators who fail
 * SupGrantFlag, and to read the operator's PriceGrantType list. SysSettingService supplies the
 * sale_not_tax_price switch that controls the extra not-tax purchase column. Changes are made to
 * the caller's list in place, and nothing is returned.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// Holds no fields, so each call depends only on its arguments and on the two services it
    /// creates inside the method.
    /// </summary>
    public class RptSaleAnalysisBranchColumnCtrl : IGridColumnCtrl
    {
        #region 动态列表
        /// <summary>
        /// Changes cols in place: it may remove the sup_name entry, then appends granted columns to
        /// the end of the list, each with its own orderIndex. Nothing checks whether cols already
        /// has a column with the same field, so calling this twice on one list appends every
        /// granted column twice.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Each call builds a new set of candidate columns. All are right-aligned, use the
            // amount formatter and have sortable "0". Which ones reach cols depends only on the
            // rights checks further down.
            t_sys_grid_column_setting sale_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranch",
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
            t_sys_grid_column_setting ret_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranch",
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
                orderIndex =9,
                operId = ""
            };
            t_sys_grid_column_setting giv_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranch",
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
            // sum_amt, not_tax_amt and tax_amt use width 80, narrower than the 100 used by the
            // other amount columns here.
            t_sys_grid_column_setting sum_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranch",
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
            t_sys_grid_column_setting not_tax_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranch",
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
            t_sys_grid_column_setting tax_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranch",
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
            t_sys_grid_column_setting in_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranch",
                field = "in_amt",
                title = "进价金额",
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
                orderIndex = 18,
                operId = ""
            };
            // This column is added only right after in_amt and only when is_not_tax is true, so it
            // never appears without the purchase amount column.
            t_sys_grid_column_setting NoTaxInAmt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisItem",
                field = "not_tax_in_amt",
                title = "不含税进价金额(参考)",
                width = 140,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 33,
                operId = ""
            };
            SysSettingService sysService = new SysSettingService();
            // Only the exact string "1" turns this on; "0", which is also the default passed in,
            // or any other value leaves is_not_tax false.
            bool is_not_tax = sysService.GetSystemValByVarId("sale_not_tax_price", "0", true).Equals("1") ? true : false;//是不是启用了不含税价
            OperGrantService operService = new OperGrantService();
            // Operators who fail SupGrantFlag lose the sup_name column before any price column is
            // appended.
            if (!operService.SupGrantFlag(operId))
            {
                // tempColumn starts as a new, empty column so that Remove below has an argument
                // even when no entry in cols matches.
                t_sys_grid_column_setting tempColumn = new t_sys_grid_column_setting();
                // If several entries have field sup_name, tempColumn ends up holding the last one
                // found.
                foreach (t_sys_grid_column_setting col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        tempColumn = col;
                    }
                }
                // The removal happens after the loop, because changing a List<T> while a foreach
                // walks it makes the enumerator throw InvalidOperationException.
                cols.Remove(tempColumn);
            }
            List<PriceGrantType> priceList = operService.GetPriceRights(operId);
            // PriceGrantType.所有价格权限 takes precedence: this branch appends all seven amount
            // columns, plus NoTaxInAmt when is_not_tax is set, and then returns, so the checks
            // below are skipped.
            if (priceList.Contains(PriceGrantType.所有价格权限))
            {
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
                cols.Add(not_tax_amt);
                cols.Add(tax_amt);
                cols.Add(in_amt);
                if (is_not_tax) cols.Add(NoTaxInAmt);
                return;
            }
            else if (priceList.Contains(PriceGrantType.零售))
            {
                // Without the all-price right, PriceGrantType.零售 appends the six sale-side
                // columns. This branch does not return, so control falls through to the 进价 check.
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
                cols.Add(not_tax_amt);//不含税金额
                cols.Add(tax_amt);
            }
            // Worked case: with rights {零售, 进价} and is_not_tax true, six sale columns are
            // appended, then in_amt and NoTaxInAmt, eight in all. With only 进价, just those last
            // two are appended. With none of the three rights, nothing is appended.
            if (priceList.Contains(PriceGrantType.进价))
            {
                cols.Add(in_amt);
                if (is_not_tax) cols.Add(NoTaxInAmt);
            }
        }
        #endregion
    }
}
