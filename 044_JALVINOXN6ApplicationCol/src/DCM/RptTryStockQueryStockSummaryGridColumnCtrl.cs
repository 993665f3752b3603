/*
 * Builds the trial stock summary grid's main-supplier column and six price and amount columns,
 * adding each one according to the operator's branch and price rights. The base controller runs
 * first. The operator record is then loaded to find the branch, which decides whether the supplier
 * column appears. Price rights from OperGrantService choose the rest: purchase rights give all
 * six, while Invemax, sale and base rights each add their own price-and-amount pair independently.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.DCM
{
    public class RptTryStockQueryStockSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base processing runs before any column here is appended, so these columns always
            // land after whatever the base call leaves in cols.
            base.DealColumnsWithOperRights(operId, cols);
            BranchService bSrv = new BranchService();
            OperService os = new OperService();
            // The operator is looked up for every id, but its branch_no is read only when operId
            // is not "1001". For any other id, this lookup has to return a record.
            t_sys_operator oper = os.GetOperator(operId);
            // Operator "1001" is treated as branch "0000", which the supplier check below accepts
            // without consulting BranchService.
            string branper = (operId == "1001") ? "0000" : oper.branch_no;
            // sup_name is left-aligned text with no formatter and an empty sortable value, unlike
            // the right-aligned amount columns below.
            t_sys_grid_column_setting scf = new t_sys_grid_column_setting
            {
                flag = "RptTryStockQueryStockSummary",
                field = "sup_name",
                title = "主供应商",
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
                orderIndex = 25,
                operId = ""
            };
            // The six money columns pair up by orderIndex: cost_price 11 with stock_amt 12,
            // sale_price 13 with stock_sale 14, and base_price 15 with stock_base 16.
            t_sys_grid_column_setting sca = new t_sys_grid_column_setting
            {
                flag = "RptTryStockQueryStockSummary",
                field = "cost_price",
                title = "成本价",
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
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting scb = new t_sys_grid_column_setting
            {
                flag = "RptTryStockQueryStockSummary",
                field = "stock_amt",
                title = "库存金额",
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
                orderIndex = 12,
                operId = ""
            };
            t_sys_grid_column_setting scd = new t_sys_grid_column_setting
            {
                flag = "RptTryStockQueryStockSummary",
                field = "sale_price",
                title = "售价",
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
                orderIndex = 13,
                operId = ""
            };
            t_sys_grid_column_setting sce = new t_sys_grid_column_setting
            {
                flag = "RptTryStockQueryStockSummary",
                field = "stock_sale",
                title = "售价金额",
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
                orderIndex = 14,
                operId = ""
            };
            t_sys_grid_column_setting scf2 = new t_sys_grid_column_setting
            {
                flag = "RptTryStockQueryStockSummary",
                field = "base_price",
                title = "批发价",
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
                orderIndex = 15,
                operId = ""
            };

            t_sys_grid_column_setting sca2 = new t_sys_grid_column_setting
            {
                flag = "RptTryStockQueryStockSummary",
                field = "stock_base",
                title = "批发金额",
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
                orderIndex = 16,
                operId = ""
            };
            // The || short-circuits, so GetIsSupVisible is called only for a branch other than
            // "0000", and the column appears when that call returns "1". Because this step runs
            // before the rights checks, the supplier column does not depend on price rights or on
            // the purchase return below.
            if (branper == "0000" || bSrv.GetIsSupVisible(branper) == "1")
            {
                cols.Add(scf);
            }
            OperGrantService srv = new OperGrantService();
            List<PriceGrantType> priceRights = srv.GetPriceRights(operId);
            // Purchase rights grant all six columns, and the return skips the separate checks so
            // that no column is appended twice.
            if (priceRights.Contains(PriceGrantType.Purchase))
            {
                cols.Add(sca);
                cols.Add(scb);
                cols.Add(scd);
                cols.Add(sce);
                cols.Add(scf2);
                cols.Add(sca2);
                return;
            }
            // Without purchase rights, the three checks are independent and add up. For example,
            // an operator with sale and base rights but not Invemax gets sale_price, stock_sale,
            // base_price and stock_base, but not cost_price or stock_amt.
            if (priceRights.Contains(PriceGrantType.Invemax))
            {
                cols.Add(sca);
                cols.Add(scb);
            }
            if (priceRights.Contains(PriceGrantType.Sale))
            {
                cols.Add(scd);
                cols.Add(sce);
            }
            // Each pair is appended in the same order as in the purchase branch, so holding all
            // three of these rights gives the same list as the purchase case.
            if (priceRights.Contains(PriceGrantType.Base))
            {
                cols.Add(scf2);
                cols.Add(sca2);
            }
        }
    }
}
