/*
 * Adds the return amount and return gift amount columns to a purchase-return report grid when the
 * operator holds VisitPur or VisitPrice. The grid flag from the constructor sets their positions
 * and is stamped on both columns.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// Summary description for RptPurchaseROQueryItemGridColumnCtrl
    /// </summary>
    public class RptPurchaseROQueryItemGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Null when the parameterless constructor is used. In that case the default positions
        /// apply and both columns carry a null flag.
        /// </summary>
        private string gridFlag;
        public RptPurchaseROQueryItemGridColumnCtrl()
        {
        }
        public RptPurchaseROQueryItemGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            int col1OrderIndex = 6; //退货金额
            int col2OrderIndex = 8; //赠款金额
            // The item grid keeps positions 6 and 8, while the Class, Brand and Supply grids move
            // the two columns to 3 and 5. Any other flag keeps the defaults.
            switch (gridFlag)
            {
                case "RptPurchaseROItemQueryItem":
                    col1OrderIndex = 6;
                    col2OrderIndex = 8;
                    break;

                case "RptPurchaseROItemQueryClass":
                case "RptPurchaseROItemQueryBrand":
                case "RptPurchaseROItemQuerySupply":
                    col1OrderIndex = 3;
                    col2OrderIndex = 5;
                    break;
            }

            t_sys_grid_column_setting col = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "return_amt",
                title = "退货金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col1OrderIndex,
                operId = ""
            };
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "send_amt",
                title = "退货赠品金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col2OrderIndex,
                operId = ""
            };
            var srv = new OperGrantService();
            var rights = srv.GetPriceRights(operId);
            // Both branches add the same two columns, so VisitPur and VisitPrice give the same
            // result, and VisitSale alone adds nothing. gridFlag only positions the columns here;
            // it does not limit which ones appear.
            if (rights.Contains(PriceGrantType.VisitPur))
            {
                cols.Add(col);
                cols.Add(col1);
            }
            else if (rights.Contains(PriceGrantType.VisitPrice))
            {
                cols.Add(col);
                cols.Add(col1);
            }
        }
    }
}
