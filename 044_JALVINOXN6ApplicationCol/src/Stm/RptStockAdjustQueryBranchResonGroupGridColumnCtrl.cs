/*
 * Extends the base grid column handling for the stock-adjust report grouped by branch and reason.
 * It adds six money columns: outgoing, incoming and total amounts, the untaxed total, the tax rate
 * and the tax amount. The base handling runs first; the columns are then built and appended only
 * when the operator's price rights from OperGrantService include All or BranchPriceRight. Both
 * paths add the same six, so an operator sees all of them or none.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptStockAdjustQueryBranchResonGroupGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs first, so whatever the base does to cols happens before these columns are
            // appended.
            base.DealColumnsWithOperRights(operId, cols);

            // One service instance is created per call and used only for the rights lookup further
            // down.
            OperGrantService OperServ = new OperGrantService();

            // The first three columns sit at positions 6, 8 and 10 and leave sortable and checkbox
            // as empty strings, unlike the tax columns below, which are marked sortable.
            t_sys_grid_column_setting Csub_amt = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQueryBranchResonGroup",
                field = "Csub_amt",
                title = "出库金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };

            t_sys_grid_column_setting Rsub_amt = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQueryBranchResonGroup",
                field = "Rsub_amt",
                title = "入库金额",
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
                orderIndex = 8,
                operId = ""
            };

            t_sys_grid_column_setting sub_amt = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQueryBranchResonGroup",
                field = "sub_amt",
                title = "汇总金额",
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
                orderIndex = 10,
                operId = ""
            };



            // The untaxed total, tax rate and tax amount take positions 11, 12 and 13, right after
            // the total amount at 10.
            t_sys_grid_column_setting not_tax_inPrice = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQueryBranchResonGroup",
                field = "not_tax_inPrice",
                title = "不含税汇总金额",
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
                orderIndex = 11,
                operId = ""
            };

            // The tax rate uses the rate formatter rather than amount, but it is gated by the same
            // price rights as the amounts.
            t_sys_grid_column_setting purchase_tax = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQueryBranchResonGroup",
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
                orderIndex = 12,
                operId = ""
            };

            t_sys_grid_column_setting purchase_tax_amt = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQueryBranchResonGroup",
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
                orderIndex = 13,
                operId = ""
            };

            // Rights are fetched only after all six settings are built, so the settings are
            // created even for an operator who ends up seeing none.
            List<JALVINO.XN6.Domain.Admin.Contract.PriceGrantType> rights = OperServ.GetPriceRights(operId);
            if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.All))
            {
                cols.Add(Csub_amt);
                cols.Add(Rsub_amt);
                cols.Add(sub_amt);

                cols.Add(not_tax_inPrice);
                cols.Add(purchase_tax);
                cols.Add(purchase_tax_amt);

            }
            else
            {
                // Without All, BranchPriceRight alone opens the full set; any other right adds
                // nothing here.
                if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.BranchPriceRight))//don't give branchprice rights
                {
                    cols.Add(Csub_amt);
                    cols.Add(Rsub_amt);
                    cols.Add(sub_amt);

                    cols.Add(not_tax_inPrice);
                    cols.Add(purchase_tax);
                    cols.Add(purchase_tax_amt);
                }
            }
        }
    }
}
