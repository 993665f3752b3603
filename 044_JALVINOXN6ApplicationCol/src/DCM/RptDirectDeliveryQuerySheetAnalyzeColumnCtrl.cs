/*
 * Appends the six amount, tax and difference columns of the RptDirectDeliveryQuerySheetAnalyze
 * grid to the caller's list when the operator may see purchase or sale prices. The column settings
 * are built first, then OperGrantService supplies the operator's price rights. HavePriceRight and
 * HavePurchaseRight lead to the same six columns in the same order, added once. Any other rights,
 * including none, leave cols as it was.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 关联单据查询(单品)
    /// </summary>
    public class RptDirectDeliveryQuerySheetAnalyzeColumnCtrl:IGridColumnCtrl
    {
        /// <summary>
        /// Unlike the other columns here, notax_mo_amt, notax_mi_amt and diff_amt carry cellCss
        /// "ggCss" and a wider width of 130 or 120.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // mo_amt and mi_amt keep the plain 90-wide style with no cellCss.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting() {
                flag = "RptDirectDeliveryQuerySheetAnalyze", field = "mo_amt", title = "调出金额",
                width = 90, align = "right", halign = "center", formatter = "amount",
                editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                styler = "", orderIndex = 6
                ,
                operId=""
            };

            //调出不含税要展示列样式
            t_sys_grid_column_setting colNotaxMoAmt = new t_sys_grid_column_setting() {
                flag = "RptDirectDeliveryQuerySheetAnalyze", field = "notax_mo_amt", title = "不含税调出金额",
                width = 130, align = "right", halign = "center", formatter = "amount",
                editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                styler = "", orderIndex = 7
                ,
                operId = "",
                cellCss = "ggCss"
            };

            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting() {
                flag = "RptDirectDeliveryQuerySheetAnalyze", field = "mi_amt", title = "调入金额",
                width = 90, align = "right", halign = "center", formatter = "amount",
                editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                styler = "", orderIndex = 10
                ,
                operId = ""
            };

            //调入不含税金额要展示列样式
            t_sys_grid_column_setting colNotaxMiAmt = new t_sys_grid_column_setting() {
                flag = "RptDirectDeliveryQuerySheetAnalyze", field = "notax_mi_amt", title = "不含税调入金额",
                width = 130, align = "right", halign = "center", formatter = "amount",
                editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                styler = "", orderIndex = 11
                ,
                operId = "",
                cellCss = "ggCss"
            };

            // tax_amt sits at orderIndex 12, between notax_mi_amt at 11 and diff_amt at 14; none
            // of these columns uses 8, 9 or 13.
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting() {
                flag = "RptDirectDeliveryQuerySheetAnalyze", field = "tax_amt", title = "税额",
                width = 90, align = "right", halign = "center", formatter = "amount",
                editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                styler = "", orderIndex = 12
                ,
                operId = ""
            };

            //调拨差异金额要展示列样式
            t_sys_grid_column_setting coldiffAmt = new t_sys_grid_column_setting() {
                flag = "RptDirectDeliveryQuerySheetAnalyze", field = "diff_amt", title = "调拨差异金额",
                width = 120, align = "right", halign = "center", formatter = "amount",
                editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                styler = "", orderIndex = 14
                ,
                operId = "",
                cellCss = "ggCss"
            };

                       
            //定义权限对象
            OperGrantService opergrantService = new OperGrantService();
            // The rights list is tested with Contains, so only whether each flag is present
            // counts.
            List<PriceGrantType> priceGrantTypes = opergrantService.GetPriceRights(operId);
            if (priceGrantTypes.Contains(PriceGrantType.HavePriceRight))
            {//有查看售价成本价的权限
                cols.Add(colMoAmt);
                cols.Add(colNotaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNotaxMiAmt);
                cols.Add(colTaxAmt);
                cols.Add(coldiffAmt);                
                // Ends the call so an operator holding both HavePriceRight and HavePurchaseRight
                // does not receive the six columns twice.
                return;
            }
            else if (priceGrantTypes.Contains(PriceGrantType.HavePurchaseRight))
            {//有查看成本价
                // Reached only without HavePriceRight, and adds exactly the same columns as the
                // branch above.
                cols.Add(colMoAmt);
                cols.Add(colNotaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNotaxMiAmt);
                cols.Add(colTaxAmt);
                cols.Add(coldiffAmt);                
            }
        }
    }
}
