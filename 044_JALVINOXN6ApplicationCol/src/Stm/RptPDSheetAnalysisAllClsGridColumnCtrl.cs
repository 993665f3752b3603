/*
 * Appends cost and sale value columns to the stock count report's category detail grid according
 * to the operator's price rights, after the base handler has run on the same list. YCJ adds all
 * six columns and returns at once. Otherwise CBJ adds the four cost and tax columns and SJ the two
 * sale columns, independently of each other. An operator holding none of the three gets only what
 * the base step produced.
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
    /// 盘点报表 类别明细
    /// </summary>
    public class RptPDSheetAnalysisAllClsGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols in place. With rights {CBJ, SJ}, the result holds all six columns, but in
        /// the order in_amt, inPrice, not_tax_inPrice, purchase_tax_amt, sale_amt, salePrice rather
        /// than the YCJ order.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            // Used once, for the rights lookup after all six settings are built.
            IOperGrantService grantService = new OperGrantService();
            
            // All six settings share flag "RptPDSheetAnalysisAllCls", width 120, right alignment,
            // the amount formatter, and visible, sortable, printable flags. They differ only in
            // field, title and orderIndex.
            t_sys_grid_column_setting col_inAmt = new t_sys_grid_column_setting()
            {
                flag = "RptPDSheetAnalysisAllCls",
                field = "in_amt",
                title = "盈亏金额（成本价）",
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
                orderIndex = 12,
                operId = ""
            };
            t_sys_grid_column_setting col_saleAmt = new t_sys_grid_column_setting()
            {
                flag = "RptPDSheetAnalysisAllCls",
                field = "sale_amt",
                title = "盈亏金额（售价）",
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
                orderIndex = 13,
                operId = ""
            };
            t_sys_grid_column_setting col_salePrice = new t_sys_grid_column_setting()
            {
                flag = "RptPDSheetAnalysisAllCls",
                field = "salePrice",
                title = "盘点金额（售价）",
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
                orderIndex = 15,
                operId = ""
            };
            // inPrice (orderIndex 14) is added under both YCJ and CBJ, while salePrice (15) needs
            // YCJ or SJ.
            t_sys_grid_column_setting col_inPrice = new t_sys_grid_column_setting()
            {
                flag = "RptPDSheetAnalysisAllCls",
                field = "inPrice",
                title = "盘点金额（成本价）",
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
                orderIndex = 14,
                operId = ""
            };
            
            t_sys_grid_column_setting col_not_tax_inPrice = new t_sys_grid_column_setting()
            {
                flag = "RptPDSheetAnalysisAllCls",
                field = "not_tax_inPrice",
                title = "不含税进价盘点金额",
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
                orderIndex = 16,
                operId = ""
            };
            t_sys_grid_column_setting col_purchase_tax_amt = new t_sys_grid_column_setting()
            {
                flag = "RptPDSheetAnalysisAllCls",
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
                orderIndex = 18,
                operId = ""
            };
            // Read once. The branches below check YCJ first, so its full set wins whatever else
            // the operator holds.
            List<PriceGrantType> rights = grantService.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.YCJ))
            {
                cols.Add(col_inAmt);
                cols.Add(col_saleAmt);
                cols.Add(col_salePrice);
                cols.Add(col_inPrice);
                cols.Add(col_not_tax_inPrice);
                cols.Add(col_purchase_tax_amt);
                // Returning here keeps the SJ block below from adding sale_amt and salePrice a
                // second time for an operator holding both YCJ and SJ.
                return;
            }
            else if (rights.Contains(PriceGrantType.CBJ))
            {
                // Reached only without YCJ; CBJ alone yields in_amt, inPrice, not_tax_inPrice and
                // purchase_tax_amt but no sale columns.
                cols.Add(col_inAmt);
                cols.Add(col_inPrice);
                cols.Add(col_not_tax_inPrice);
                cols.Add(col_purchase_tax_amt);
            }

            // Runs for SJ whether or not CBJ matched; for example, rights {SJ} add just sale_amt
            // and salePrice.
            if (rights.Contains(PriceGrantType.SJ))
            {
                cols.Add(col_saleAmt);
                cols.Add(col_salePrice);
            }
        }
    }
}
