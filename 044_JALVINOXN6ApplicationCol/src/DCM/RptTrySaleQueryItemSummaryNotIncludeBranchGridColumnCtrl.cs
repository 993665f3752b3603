/*
 * Adds five amount columns to the trial-sale item summary grid that excludes branches: sales,
 * returns, gifts, discounts and subtotal. After the base controller has processed cols, the
 * columns are built and the operator's price rights are read. All five are appended in one order
 * when purchase or sale rights are present. An operator with neither right sees only what the base
 * call left in the list.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.DCM
{
    public class RptTrySaleQueryItemSummaryNotIncludeBranchGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Calling the base first means its changes to cols come before these five columns,
            // which, when added, go at the end of the list.
            base.DealColumnsWithOperRights(operId, cols);
            // The five settings share the flag, the "amount" formatter, sortable "0" and isPrint
            // "1". Only field, title, width and orderIndex vary, and orderIndex runs 3, 5, 7, 8
            // and 10.
            t_sys_grid_column_setting sca = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryNotIncludeBranch",
                field = "sale_amt",
                title = "销售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =3,
                operId = ""
            };
            t_sys_grid_column_setting scb = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryNotIncludeBranch",
                field = "ret_amt",
                title = "退货金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };
            // giv_amt is given width 110, wider than the 90 used by the other four columns.
            t_sys_grid_column_setting scc = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryNotIncludeBranch",
                field = "giv_amt",
                title = "赠送金额",
                width = 110,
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
            t_sys_grid_column_setting scd = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryNotIncludeBranch",
                field = "dct_amt",
                title = "让利金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            t_sys_grid_column_setting sce = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryNotIncludeBranch",
                field = "sum_amt",
                title = "金额小计",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            // Rights are fetched once per call and checked in priority order, with purchase first.
            OperGrantService srv = new OperGrantService();
            List<PriceGrantType> priceLst = srv.GetPriceRights(operId);
            // Returning after the purchase branch keeps an operator who also holds sale rights
            // from getting every column appended twice.
            if (priceLst.Contains(PriceGrantType.Purchase))
            {
                cols.Add(sca);
                cols.Add(scb);
                cols.Add(scc);
                cols.Add(scd);
                cols.Add(sce);
                return;
            }
            // Sale rights grant the same five columns in the same order, so a change to one branch
            // must be mirrored in the other.
            if (priceLst.Contains(PriceGrantType.Sale))
            {
                cols.Add(sca);
                cols.Add(scb);
                cols.Add(scc);
                cols.Add(scd);
                cols.Add(sce);
            }
        }
    }
}
