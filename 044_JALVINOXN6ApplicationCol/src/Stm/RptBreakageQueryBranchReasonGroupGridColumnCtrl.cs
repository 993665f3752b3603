/*
 * Appends four amount and tax columns to the breakage report grouped by reason, but only for
 * operators holding YCJ or CBJ. Unlike its sibling handlers, it never calls the base
 * implementation, so nothing from the base step reaches the list. The two rights branches add the
 * identical set, so the effect is the same as a single YCJ-or-CBJ check. Any other rights leave
 * cols unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Core;
using JALVINO.XN6.XLua.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// 报损单统计 类别 按原因统计——报损
    /// </summary>
    public class RptBreakageQueryBranchReasonGroupGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Mutates the passed list in place. The columns land at orderIndex 5 to 8, in the order
        /// sub_amt, not_tax_inPrice, purchase_tax, purchase_tax_amt.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Created before the column settings but first used when the rights are fetched below.
            IOperGrantService grantService = new OperGrantService();

            //报损金额
            t_sys_grid_column_setting col_sub_amt = new t_sys_grid_column_setting()
            {
                flag = "RptBreakageQueryBranchReasonGroup",
                field = "sub_amt",
                title = "报损金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };
            //不含税报损金额
            t_sys_grid_column_setting col_not_tax_inPrice = new t_sys_grid_column_setting()
            {
                flag = "RptBreakageQueryBranchReasonGroup",
                field = "not_tax_inPrice",
                title = "不含税报损金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };
            //税率
            t_sys_grid_column_setting col_purchase_tax = new t_sys_grid_column_setting()
            {
                flag = "RptBreakageQueryBranchReasonGroup",
                field = "purchase_tax",
                title = "税率",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "rate",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            //税额
            t_sys_grid_column_setting col_purchase_tax_amt = new t_sys_grid_column_setting()
            {
                flag = "RptBreakageQueryBranchReasonGroup",
                field = "purchase_tax_amt",
                title = "税额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };

            // Rights are fetched after all four settings are built, so the settings exist even
            // when none of them is added.
            List<PriceGrantType> rights = grantService.GetPriceRights(operId);
            // Checked first; an operator with only SJ falls through both branches and gets none of
            // these columns.
            if (rights.Contains(PriceGrantType.YCJ))
            {
                // sub_amt has width 79 and an empty sortable value, unlike the other three.
                // purchase_tax uses the rate formatter rather than amount.
                cols.Add(col_sub_amt);
                cols.Add(col_not_tax_inPrice);
                cols.Add(col_purchase_tax);
                cols.Add(col_purchase_tax_amt);
            }
            else if (rights.Contains(PriceGrantType.CBJ))
            {
                // Same four columns as the YCJ branch; the else-if keeps them from being added
                // twice when both rights are present.
                cols.Add(col_sub_amt);
                cols.Add(col_not_tax_inPrice);
                cols.Add(col_purchase_tax);
                cols.Add(col_purchase_tax_amt);
            }
        }
    }
}
