/*
 * Extends the cost exception report grid with supplier and price columns according to the
 * operator's branch and price rights. After base handling, it loads the operator to find its
 * branch, builds two supplier settings and five price settings, and appends the supplier columns
 * first, ahead of any price check. ViewAllPrice then adds all the price columns and returns;
 * otherwise each held right adds its own columns.
 */
using Newtonsoft.Json;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Bas
{
    /// <summary>
    /// Like the branch item control, it relies on BaseGridColumnCtrl for the first pass over the
    /// list.
    /// </summary>
    public class RptCostExceptionQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base handling runs before anything is appended, so it never sees the columns added
            // here.
            base.DealColumnsWithOperRights(operId, cols);

            BranchService branchSrv = new JALVINO.XN6.Domain.Bas.Implement.BranchService();
            OperGrantService operGrantService = new OperGrantService();
            OperService operSrv = new OperService();
            t_sys_operator op = operSrv.GetOperator(operId);
            // Operator "1001" maps to branch "0000" without using its record; other operators take
            // branch_no from the loaded operator.
            string branch_no = operId == "1001" ? "0000" : op.branch_no;

            // All settings use flag "RptCostExceptionQuery" and are visible and printable.
            // cost_price is the widest at 130, and stock_amt uses the amount formatter with
            // orderIndex 10.
            t_sys_grid_column_setting cost_price = new t_sys_grid_column_setting()
            {
                flag = "RptCostExceptionQuery",
                field = "cost_price",
                title = "成本价",
                width = 130,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };
            t_sys_grid_column_setting sale_price = new t_sys_grid_column_setting()
            {
                flag = "RptCostExceptionQuery",
                field = "sale_price",
                title = "零售价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };
            t_sys_grid_column_setting vip_price = new t_sys_grid_column_setting()
            {
                flag = "RptCostExceptionQuery",
                field = "vip_price",
                title = "会员价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            t_sys_grid_column_setting price = new t_sys_grid_column_setting()
            {
                flag = "RptCostExceptionQuery",
                field = "price",
                title = "进价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            t_sys_grid_column_setting stock_amt = new t_sys_grid_column_setting()
            {
                flag = "RptCostExceptionQuery",
                field = "stock_amt",
                title = "库存金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };

            // The two supplier settings, code and name at orderIndex 21 and 22, are always added
            // as a pair.
            t_sys_grid_column_setting main_supcust = new t_sys_grid_column_setting()
            {
                flag = "RptCostExceptionQuery",
                field = "main_supcust",
                title = "供应商",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = ""
            };

            t_sys_grid_column_setting sup_name = new t_sys_grid_column_setting()
            {
                flag = "RptCostExceptionQuery",
                field = "sup_name",
                title = "供应商名称",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };

            List<PriceGrantType> rightLst = operGrantService.GetPriceRights(operId);

            // This supplier check runs before the rights checks, so it applies under ViewAllPrice
            // too, and the supplier columns precede every price column. For branch "0000",
            // BranchService is not called.
            if (branch_no == "0000" || branchSrv.GetIsSupVisible(branch_no) == "1")
            {
                cols.Add(main_supcust);
                cols.Add(sup_name);
            }
            // ViewAllPrice appends all five price settings and returns, so the single-right checks
            // cannot add duplicates.
            if (rightLst.Contains(PriceGrantType.ViewAllPrice))
            {
                cols.Add(cost_price);
                cols.Add(sale_price);
                cols.Add(vip_price);
                cols.Add(price);
                cols.Add(stock_amt);
                return;
            }
            // CostPriceView covers both cost_price and stock_amt. For example, an operator in
            // branch "0000" with only this right ends up with main_supcust, sup_name, cost_price,
            // stock_amt.
            if (rightLst.Contains(PriceGrantType.CostPriceView))
            {
                cols.Add(cost_price);
                cols.Add(stock_amt);
            }
            // Each remaining right adds one column; with none of them, only the supplier columns
            // can be added.
            if (rightLst.Contains(PriceGrantType.SaleDiscountView))
            {
                cols.Add(sale_price);
            }
            if (rightLst.Contains(PriceGrantType.VIPDiscountView))
            {
                cols.Add(vip_price);
            }
            // The purchase price column comes last when granted, even though its orderIndex of 8
            // is lower than stock_amt's 10.
            if (rightLst.Contains(PriceGrantType.InPriceView))
            {
                cols.Add(price);
            }
        }
    }
}
