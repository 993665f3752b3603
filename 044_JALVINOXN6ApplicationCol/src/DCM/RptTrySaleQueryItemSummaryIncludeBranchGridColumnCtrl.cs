/*
 * Adds seven price and amount columns to the trial-sale item summary grid that includes branches,
 * after the base controller has handled the list. The columns are built up front and appended in
 * one fixed order, but only when the operator's price rights from OperGrantService include
 * purchase or sale prices. Otherwise the list keeps just what the base call left. Purchase and
 * sale rights lead to the same seven columns, so the two branches must be kept in step when a
 * column is added or removed.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.DCM
{
    public class RptTrySaleQueryItemSummaryIncludeBranchGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs first, so anything it adds or removes is already in place
            // before these columns are appended to the end of cols.
            base.DealColumnsWithOperRights(operId, cols);
            // source_price uses the price formatter. It is the only one of the seven columns with
            // sortable set to "1", and its checkbox is left as an empty string rather than "0".
            t_sys_grid_column_setting scb = new t_sys_grid_column_setting
                 {
                     flag = "RptTrySaleQueryItemSummaryIncludeBranch",
                     field = "source_price",
                     title = "原价",
                     width = 150,
                     align = "right",
                     halign = "center",
                     formatter = "price",
                     editor = "",
                     sortable = "1",
                     hidden = "0",
                     checkbox = "",
                     isPrint = "1",
                     styler = "",
                     orderIndex = 4,
                     operId = ""
                 };
            // The orderIndex values of the seven columns run 4, 5, 8, 10, 18, 19 and 21, not
            // consecutively, and they carry position separately from the order in which the
            // columns are appended below.
            t_sys_grid_column_setting scb2 = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryIncludeBranch",
                field = "sale_price",
                title = "实际销售价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };
            // sale_amt and the four amount columns after it use the amount formatter instead of
            // price. Their widths are 90, except giv_amt, which is 110.
            t_sys_grid_column_setting sca = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryIncludeBranch",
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
                orderIndex = 8,
                operId = ""
            };
            t_sys_grid_column_setting scc = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryIncludeBranch",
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
                orderIndex = 10,
                operId = ""
            };
            t_sys_grid_column_setting scd = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryIncludeBranch",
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
                orderIndex = 18,
                operId = ""
            };
            t_sys_grid_column_setting sce = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryIncludeBranch",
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
                orderIndex = 19,
                operId = ""
            };
            t_sys_grid_column_setting scf = new t_sys_grid_column_setting
            {
                flag = "RptTrySaleQueryItemSummaryIncludeBranch",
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
                orderIndex = 21,
                operId = ""
            };
            // A new OperGrantService is created on each call, and the rights are fetched once;
            // both checks below reuse the same list.
            OperGrantService srv = new OperGrantService();
            List<PriceGrantType> priceLst = srv.GetPriceRights(operId);
            // The return after the seven appends matters, because an operator who holds both
            // purchase and sale rights would otherwise receive each column object twice.
            if (priceLst.Contains(PriceGrantType.Purchase))
            {
                cols.Add(scb);
                cols.Add(scb2);
                cols.Add(sca);
                cols.Add(scc);
                cols.Add(scd);
                cols.Add(sce);
                cols.Add(scf);
                return;
            }
            // This check is reached only without purchase rights. With neither right, for example
            // an empty rights list, nothing is appended here.
            if (priceLst.Contains(PriceGrantType.Sale))
            {
                cols.Add(scb);
                cols.Add(scb2);
                cols.Add(sca);
                cols.Add(scc);
                cols.Add(scd);
                cols.Add(sce);
                cols.Add(scf);
            }
        }
    }
}
