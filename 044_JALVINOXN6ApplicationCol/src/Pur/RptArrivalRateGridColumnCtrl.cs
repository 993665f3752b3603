/*
 * Adds the three amount columns of the arrival-rate reports when the operator's price rights allow
 * it. The grid flag given to the constructor selects the orderIndex values, so one class serves
 * the sheet, supplier, class, brand and item variants. The columns are added once for operators
 * holding COM_PRICE or, failing that, SALES_PRICE; any other rights add nothing.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Pur
{

    public class RptArrivalRateGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private string gridFlag = null;

        public RptArrivalRateGridColumnCtrl() { }

        public RptArrivalRateGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The defaults equal the RptArrivalRateSheet values, so a null or unknown flag matches
            // no case and keeps 6, 10 and 12.
            int purAmtColOrder = 6;
            int arrivalAmtColOrder = 10;
            int unArrivalAmtColOrder = 12;


            switch (gridFlag)
            {
                case "RptArrivalRateSheet":
                    purAmtColOrder = 6;
                    arrivalAmtColOrder = 10;
                    unArrivalAmtColOrder = 12;

                    break;
                // Example: "RptArrivalRateSupply" sets 3, 7 and 9 instead of 6, 10 and 12. The
                // class, brand and item cases use the same three numbers.
                case "RptArrivalRateSupply":
                    purAmtColOrder = 3;
                    arrivalAmtColOrder = 7;
                    unArrivalAmtColOrder = 9;
                    break;
                case "RptArrivalRateClass":
                    purAmtColOrder = 3;
                    arrivalAmtColOrder = 7;
                    unArrivalAmtColOrder = 9;
                    break;
                case "RptArrivalRateBrand":
                    purAmtColOrder = 3;
                    arrivalAmtColOrder = 7;
                    unArrivalAmtColOrder = 9;
                    break;
                case "RptArrivalRateItem":
                    purAmtColOrder = 3;
                    arrivalAmtColOrder = 7;
                    unArrivalAmtColOrder = 9;
                    break;
            }
            // All three columns keep flag "RptArrivalRateSheet" whatever gridFlag is; only
            // orderIndex changes between variants.
            var item_pur_amt = new t_sys_grid_column_setting { flag = "RptArrivalRateSheet", field = "real_amt", title = "采购金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = purAmtColOrder, operId = "" };
            var item_arrival_amt = new t_sys_grid_column_setting { flag = "RptArrivalRateSheet", field = "order_amt", title = "到货金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = arrivalAmtColOrder, operId = "" };
            var item_unarrival_amt = new t_sys_grid_column_setting { flag = "RptArrivalRateSheet", field = "unreal_amt", title = "未到货金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = unArrivalAmtColOrder, operId = "" };
            var operGrantService = new OperGrantService();
            var prices = operGrantService.GetPriceRights(operId);
            // The else-if means an operator holding both rights still gets each column only once.
            if (prices.Contains(PriceGrantType.COM_PRICE))
            {
                cols.Add(item_pur_amt);
                cols.Add(item_arrival_amt);
                cols.Add(item_unarrival_amt);
            }
            else if (prices.Contains(PriceGrantType.SALES_PRICE))
            {
                cols.Add(item_pur_amt);
                cols.Add(item_arrival_amt);
                cols.Add(item_unarrival_amt);
            }
        }
    }

}
