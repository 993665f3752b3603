/*
 * Adds a sale-price total column and five transfer columns to the item-by-branch transfer summary
 * grid, choosing them from the operator's price rights. The class implements IGridColumnCtrl
 * directly and makes no base call. Purchase rights give all six columns. Otherwise, delivery
 * rights give the five transfer columns and sale rights give sale_total, each independently, so an
 * operator with both gets all six with sale_total appended last.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.DCM
{
    public class RptTrySummarizeItemBranchColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // One flag string is shared by all six settings.
            string flag = "RptTrySummarizeItemBranch";
            // sale_total is 100 wide at orderIndex 13. It depends on sale rights, unlike the
            // transfer columns, which depend on delivery rights.
            t_sys_grid_column_setting setColumn0 = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "sale_total",
                title = "售价汇总金额",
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
            // The transfer columns occupy orderIndex 15, 16, 18, 19 and 20, after sale_total's 13,
            // which leaves 14 and 17 unused.
            t_sys_grid_column_setting setColumn1 = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "mo_amt",
                title = "调出金额",
                width = 90,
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
            t_sys_grid_column_setting setColumn2 = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "notax_mo_amt",
                title = "不含税调出金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =16,
                operId = ""
            };

            t_sys_grid_column_setting setColumn3 = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "mi_amt",
                title = "调入金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };

            t_sys_grid_column_setting setColumn4 = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "notax_mi_amt",
                title = "不含税调入金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };

            t_sys_grid_column_setting setColumn5 = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "tax_amt",
                title = "税额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = ""
            };
            // Rights are fetched once; with none of purchase, delivery or sale, cols is left as
            // passed.
            OperGrantService srv = new OperGrantService();
            List<PriceGrantType> priceRights = srv.GetPriceRights(operId);
            // Purchase appends sale_total first and then the transfer columns. The return skips
            // the two checks below, which would otherwise add each object again.
            if (priceRights.Contains(PriceGrantType.Purchase))
            {
                cols.Add(setColumn0);
                cols.Add(setColumn1);
                cols.Add(setColumn2);
                cols.Add(setColumn3);
                cols.Add(setColumn4);
                cols.Add(setColumn5);
                return;
            }
            // Without purchase rights, this check and the sale check are not exclusive, so both
            // can apply.
            if (priceRights.Contains(PriceGrantType.Delivery))
            {
                cols.Add(setColumn1);
                cols.Add(setColumn2);
                cols.Add(setColumn3);
                cols.Add(setColumn4);
                cols.Add(setColumn5);
                
            }
            // For example, delivery and sale rights together give mo_amt, notax_mo_amt, mi_amt,
            // notax_mi_amt, tax_amt and then sale_total. That is the same six columns as purchase,
            // but in a different append order. Sale rights alone give only sale_total.
            if (priceRights.Contains(PriceGrantType.Sale))
            {
                cols.Add(setColumn0);
               
            }
        }
    }
}
