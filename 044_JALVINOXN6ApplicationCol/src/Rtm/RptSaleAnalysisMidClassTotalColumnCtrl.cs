/*
 * Adjusts the columns of a sales analysis grid for mid-class totals. When the operator has no
 * supplier authorization, it removes the supplier-name column from the incoming list. Then, for
 * ALL or JINE price rights, it appends seven amount columns. No base class is involved, because it
 * implements IGridColumnCtrl directly. The two price branches are identical, and operators with
 * neither right receive none of these columns. The list is changed in place.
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
    /// 中类概述表
    /// </summary>
    public class RptSaleAnalysisMidClassTotalColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// The supplier column is removed before the amount columns are added, so the removal
        /// searches only the columns passed in.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Every column here shares this literal flag. All are amount-formatted except the
            // share column setting_6.
            t_sys_grid_column_setting setting_0 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisMidClassTotal",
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
                orderIndex = 3,
                operId = ""
            };
            t_sys_grid_column_setting setting_1 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisMidClassTotal",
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
                orderIndex = 5,
                operId = ""
            };
            t_sys_grid_column_setting setting_2 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisMidClassTotal",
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
                orderIndex = 7,
                operId = ""
            };
            t_sys_grid_column_setting setting_3 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisMidClassTotal",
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
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting setting_4 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisMidClassTotal",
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
                orderIndex =12,
                operId = ""
            };

            t_sys_grid_column_setting setting_5 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisMidClassTotal",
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
                orderIndex =13,
                operId = ""
            };

            // The "percent" formatter marks this as a proportion of the total rather than a sum.
            t_sys_grid_column_setting setting_6 = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisMidClassTotal",
                field = "amt_rate",
                title = "占总金额比例",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };

            // One instance serves both the supplier authorization check and the price-rights
            // lookup.
            OperGrantService service = new OperGrantService();

            //如果具有供货方授权,继续添加供货方类别列,否则去掉
            if (!service.SupGrantFlag(operId))
            {
                // A fresh placeholder that is not in the list. When no sup_name column exists, it
                // is what gets passed to Remove.
                t_sys_grid_column_setting supGridColumnSetting = new t_sys_grid_column_setting();
                // Later matches overwrite earlier ones, and Remove deletes a single entry, so at
                // most one column is removed.
                foreach (t_sys_grid_column_setting grid in cols)
                {
                    if (grid.field == "sup_name")
                    {
                        supGridColumnSetting = grid;
                    }
                }
                cols.Remove(supGridColumnSetting);
            }

            List<PriceGrantType> priceRightsList = service.GetPriceRights(operId);
            // Either ALL or JINE yields the same seven columns, added in the same order.
            if (priceRightsList.Contains(PriceGrantType.ALL))
            {
                cols.Add(setting_0);
                cols.Add(setting_1);
                cols.Add(setting_2);
                cols.Add(setting_3);
                cols.Add(setting_4);
                cols.Add(setting_5);
                cols.Add(setting_6);
            }
            else if (priceRightsList.Contains(PriceGrantType.JINE))
            {
                // Identical to the ALL set. LIRUN alone, or an empty rights list, adds no amount
                // columns.
                cols.Add(setting_0);
                cols.Add(setting_1);
                cols.Add(setting_2);
                cols.Add(setting_3);
                cols.Add(setting_4);
                cols.Add(setting_5);
                cols.Add(setting_6);
            }
        }
    }
}
