/*
 * Appends amount columns to the column list of the ungrouped branch sale analysis grid, based on
 * the operator's rights and the sale_not_tax_price setting. DealColumnsWithOperRights builds each
 * candidate column and may drop sup_name when OperGrantService.SupGrantFlag fails. It then picks
 * column groups from the operator's PriceGrantType list. In this grid the 零售 branch returns on its
 * own, so purchase columns are reached only by operators who hold 进价 and neither of the two rights
 * checked before it.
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
    /// Has no fields; each call creates its own SysSettingService and OperGrantService and acts
    /// only on the list it is given.
    /// </summary>
    public class RptSaleAnalysisBranchNoGroupColumnCtrl : IGridColumnCtrl
    {
        #region 动态列表
        /// <summary>
        /// Modifies cols in place and returns nothing. Columns are appended without checking for an
        /// existing column with the same field, so a second call on the same list duplicates them.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The seven amount columns here have sortable "1"; NoTaxInAmt further down keeps
            // sortable "0". All are right-aligned and use the amount formatter.
            t_sys_grid_column_setting sale_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranchNoGroup",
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
            t_sys_grid_column_setting ret_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranchNoGroup",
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
            t_sys_grid_column_setting giv_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranchNoGroup",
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
            // sum_amt, not_tax_amt and tax_amt are 80 wide; the other amount columns are 100 wide.
            t_sys_grid_column_setting sum_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranchNoGroup",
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
            t_sys_grid_column_setting not_tax_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranchNoGroup",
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
            t_sys_grid_column_setting tax_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranchNoGroup",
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
            t_sys_grid_column_setting in_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisBranchNoGroup",
                field = "in_amt",
                title = "进价金额",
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
                orderIndex = 18,
                operId = ""
            };
            // Added only straight after in_amt and only when is_not_tax is true. It is 140 wide
            // with orderIndex 33.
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
            // The setting is read before any rights check, even for operators who end up getting
            // no purchase column.
            SysSettingService sysService = new SysSettingService();
            //是不是启用了不含税价
            bool is_not_tax = sysService.GetSystemValByVarId("sale_not_tax_price", "0", true).Equals("1") ? true : false;

            OperGrantService operService = new OperGrantService();
            // An operator who fails SupGrantFlag loses the sup_name column; this happens before
            // any column is added.
            if (!operService.SupGrantFlag(operId))
            {
                // The placeholder column gives Remove an argument even if no entry has field
                // sup_name.
                t_sys_grid_column_setting tempColumn = new t_sys_grid_column_setting();
                // When more than one entry matches, the last match is the one kept in tempColumn.
                foreach (t_sys_grid_column_setting col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        tempColumn = col;
                    }
                }
                // Removing after the loop, rather than inside it, avoids changing the list while
                // foreach is still enumerating it.
                cols.Remove(tempColumn);
            }
            List<PriceGrantType> priceList = operService.GetPriceRights(operId);
            // PriceGrantType.所有价格权限 appends all seven amount columns, plus NoTaxInAmt when
            // is_not_tax is true, and returns.
            if (priceList.Contains(PriceGrantType.所有价格权限))
            {
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
                cols.Add(not_tax_amt);
                cols.Add(tax_amt);
                cols.Add(in_amt);
                //启用了不含税价才显示
                if (is_not_tax) cols.Add(NoTaxInAmt);
                return;
            }
            else if (priceList.Contains(PriceGrantType.零售))
            {
                // The six sale-side columns: sale, return, gift, subtotal, not-tax amount and tax.
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
                cols.Add(not_tax_amt);
                cols.Add(tax_amt);
                // This return makes 零售 shut out 进价 in this grid. An operator holding both {零售, 进价}
                // gets only the six sale columns, never in_amt or NoTaxInAmt.
                return;
            }
            // Reached only when neither of the two rights above is present. For example, rights
            // {进价} with is_not_tax true append in_amt and NoTaxInAmt, two columns.
            if (priceList.Contains(PriceGrantType.进价))
            {
                cols.Add(in_amt);
                //启用了不含税价才显示
                if (is_not_tax) cols.Add(NoTaxInAmt);
            }
        }
        #endregion
    }
}
