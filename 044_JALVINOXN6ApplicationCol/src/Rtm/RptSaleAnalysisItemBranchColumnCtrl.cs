/*
 * Applies operator rights to the column list of the item-by-branch sales analysis grid, changing
 * the caller's list in place. DealColumnsWithOperRights builds four sale-side amount columns and
 * two purchase-price columns. It removes sup_name when the operator has no supplier rights, and
 * reads the sale_not_tax_price system row through the repository field. Sale amounts follow the
 * AllOpen or AmtRightOpen rights. The purchase-price columns follow AllOpen or a separate
 * InRightOpen check, and the untaxed reference column appears only when that setting is "1".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleAnalysisItemBranchColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// The repository is created with each controller instance; only its t_sys_system set is
        /// read, once per call.
        /// </summary>
        private EvmetorRepository rep = new EvmetorRepository();
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The four sale-side columns take orderIndex 11 to 14, and all of them are sortable.
            t_sys_grid_column_setting colSaleAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisItemBranch,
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
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting colRetAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisItemBranch,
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
                orderIndex = 12,
                operId = ""
            };
            t_sys_grid_column_setting colGivAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisItemBranch,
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
                orderIndex = 13,
                operId = ""
            };
            t_sys_grid_column_setting colSumAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisItemBranch,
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
                orderIndex = 14,
                operId = ""
            };

            // in_amt and not_tax_in_amt both use orderIndex 15, so that index cannot separate
            // them; in the list, in_amt always comes first.
            t_sys_grid_column_setting colInAmt = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisItemBranch,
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
                orderIndex = 15,
                operId = ""
            };
            // The reference column is wider, at 140, and it is the only column here with sortable
            // "0".
            t_sys_grid_column_setting colNotInAmtRate = new t_sys_grid_column_setting()
            {
                flag = GridFlag.RptSaleAnalysisItemBranch,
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
                orderIndex = 15,
                operId = ""
            };

            //供应商权限不足，需要删除
            OperGrantService service = new OperGrantService(); //采购权限
            // If no sup_name column is present, the placeholder created below is not in cols, so
            // Remove leaves the list as it was. With several matches, only the last one is
            // removed.
            if (!service.SupGrantFlag(operId))
            {
                t_sys_grid_column_setting col = new t_sys_grid_column_setting();

                foreach (t_sys_grid_column_setting item in cols)
                {
                    if (item.field == "sup_name")
                    {
                        col = item;
                    }
                }
                cols.Remove(col);
            }
            //金额权限不足(含隐藏）
            List<PriceGrantType> priceGrant = service.GetPriceRights(operId);
            // True only when a t_sys_system row has sys_var_id sale_not_tax_price and a value of
            // exactly "1"; a missing row gives false. The query runs even when the operator has no
            // price rights.
            bool isExistsTaxRef = rep.t_sys_system.Any(p => p.sys_var_id == "sale_not_tax_price" && p.sys_var_value == "1");
            // AllOpen shows the sale amounts and the purchase price together. AmtRightOpen,
            // checked only when AllOpen is absent, shows the four sale amounts alone.
            if (priceGrant.Contains(PriceGrantType.AllOpen)) //全显示
            {
                cols.Add(colSaleAmt);
                cols.Add(colRetAmt);
                cols.Add(colGivAmt);
                cols.Add(colSumAmt);
                cols.Add(colInAmt);
                if (isExistsTaxRef)
                {
                    cols.Add(colNotInAmtRate);
                }
            }
            else if (priceGrant.Contains(PriceGrantType.AmtRightOpen)) //只显示金额
            {
                cols.Add(colSaleAmt);
                cols.Add(colRetAmt);
                cols.Add(colGivAmt);
                cols.Add(colSumAmt);
            }
            // This check runs independently of the branches above. Example: rights [AmtRightOpen,
            // InRightOpen] with sale_not_tax_price "1" append sale_amt, ret_amt, giv_amt and
            // sum_amt, then in_amt and not_tax_in_amt, six columns in all. Rights [InRightOpen]
            // alone append just the last two.
            if (priceGrant.Contains(PriceGrantType.InRightOpen))//只显示进价
            {
                cols.Add(colInAmt);
                if (isExistsTaxRef)
                {
                    cols.Add(colNotInAmtRate);
                }
            }
        }
    }
}
