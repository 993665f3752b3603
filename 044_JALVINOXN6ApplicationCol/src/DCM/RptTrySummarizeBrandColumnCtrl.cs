/*
 * Adds five transfer columns to the brand transfer summary grid: outbound amount, outbound amount
 * excluding tax, inbound amount, inbound amount excluding tax, and tax. The class implements
 * IGridColumnCtrl directly with no base call, so cols receives only these appends. Purchase or
 * delivery price rights from OperGrantService decide whether the columns appear; with neither
 * right, nothing is added.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.DCM
{
    public class RptTrySummarizeBrandColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // This one flag string is shared by all five settings and ties them to the brand
            // summary report.
            string flag = "RptTrySummarizeBrand";
            // The columns take orderIndex 7, 8, 10, 11 and 12, with 9 unused between the outbound
            // and inbound pairs. Each column is 90 wide, uses the amount formatter and is
            // sortable.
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
                orderIndex = 7,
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
                orderIndex =8,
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
                orderIndex = 10,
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
                orderIndex = 11,
                operId = ""
            };

            // tax_amt closes the set at orderIndex 12.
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
                orderIndex = 12,
                operId = ""
            };
            // The rights list is fetched once on each call, and both checks below read it.
            OperGrantService srv = new OperGrantService();
            List<PriceGrantType> priceRights = srv.GetPriceRights(operId);
            // Returning after the purchase appends stops an operator who also holds delivery
            // rights from receiving each column object a second time.
            if (priceRights.Contains(PriceGrantType.Purchase))
            {
                cols.Add(setColumn1);
                cols.Add(setColumn2);
                cols.Add(setColumn3);
                cols.Add(setColumn4);
                cols.Add(setColumn5);
                return;
            }
            // Delivery rights lead to the same five columns in the same order as purchase, so any
            // change must be made in both branches. With neither right, cols is left as passed.
            if (priceRights.Contains(PriceGrantType.Delivery))
            {
                cols.Add(setColumn1);
                cols.Add(setColumn2);
                cols.Add(setColumn3);
                cols.Add(setColumn4);
                cols.Add(setColumn5);
            }
        }
    }
}
