/*
 * Adds sales and profit columns to the grid column list of the new item analysis report, according
 * to the operator's price rights, after the base handling has run. AllRights adds both columns.
 * Otherwise PublicPrice adds sale_amt and CostPriceNoTax adds profit_amt, each on its own.
 */
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptNewItemAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService operGrant = new OperGrantService();
            SysSettingService sysSetting = new SysSettingService();

            t_sys_grid_column_setting saleColumn = new t_sys_grid_column_setting
            {
                flag = "RptNewItemAnalysis",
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
                orderIndex = 13,
                operId = ""
            };
            // Unlike sale_amt, profit_amt is not sortable ("0") and sets editable to an empty
            // string. Both columns carry flag RptNewItemAnalysis.
            t_sys_grid_column_setting profitColumn = new t_sys_grid_column_setting
            {
                flag = "RptNewItemAnalysis",
                field = "profit_amt",
                title = "毛利",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                editable = "",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };


            // A null grant list would throw at Contains. An empty list adds nothing and removes
            // nothing.
            List<PriceGrantType> grants = operGrant.GetPriceRights(operId);
            if (grants.Contains(PriceGrantType.AllRights))
            {
                cols.Add(saleColumn);
                cols.Add(profitColumn);

            }
            else
            {
                // The else keeps AllRights from also running these checks, which would add each
                // column twice.
                if (grants.Contains(PriceGrantType.PublicPrice))
                {
                    cols.Add(saleColumn);
                }
                if (grants.Contains(PriceGrantType.CostPriceNoTax))  //进价权限
                {
                    cols.Add(profitColumn);
                }
            }


        }
    }
}
