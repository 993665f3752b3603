/*
 * Adds sales amount, sales cost and profit columns to a profit analysis grid according to the
 * operator's price rights. Gross price operators also get a stock amount column when the
 * rptprofit_stockamt system value is "1". Every added setting copies its flag from the first entry
 * of cols. The same class therefore serves whatever grid's column list it is given, as long as
 * that list is not empty after the base call.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptProfitAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Assigned by the constructor and read only in the gross branch, for rptprofit_stockamt.
        /// </summary>
        ISysSettingService _sysSetSrv;
        public RptProfitAnalysisGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }

        /// <summary>
        /// 根据操作员权限调整列显示设置
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operSrv = new OperGrantService();
            // cols[0] must exist at this point. An empty list after the base call throws
            // ArgumentOutOfRangeException here, before any column is added.
            t_sys_grid_column_setting rpaqhi = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "so_amt", title = "销售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };


            t_sys_grid_column_setting rpaqhi1 = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "avg_cost_amt", title = "销售成本", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting wms2hi = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "avg_profit_amt", title = "毛利", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };

            List<PriceGrantType> priceRights = operSrv.GetPriceRights(operId);
            if (priceRights.Contains(PriceGrantType.GrossPrice))
            {
                cols.Add(rpaqhi);
                cols.Add(rpaqhi1);
                cols.Add(wms2hi);
                // The value is read only for gross operators. stock_amt, at orderIndex 18, is
                // appended only when the returned string equals "1" exactly.
                if (_sysSetSrv.GetSystemValByVarId("rptprofit_stockamt", "0", true) == "1")
                {
                    t_sys_grid_column_setting col = new t_sys_grid_column_setting()
                    {
                        flag = cols[0].flag,
                        field = "stock_amt",
                        title = "库存金额",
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
                        orderIndex = 18,
                        operId = ""
                    };
                    cols.Add(col);
                }
                // The return stops the retail and cost checks from adding the three columns again.
                return;
            }
            // For example, rights {CostPrice} alone give avg_cost_amt and avg_profit_amt, and
            // {RetailPrice, CostPrice} give all three. Neither gets stock_amt, which only the
            // gross branch adds.
            if (priceRights.Contains(PriceGrantType.RetailPrice))
            {

                cols.Add(rpaqhi);
            }
            if (priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(rpaqhi1);
                cols.Add(wms2hi);
            }
        }
    }
}
