/*
 * Column controller for the ShiftRptProfitAnalysisClass grid that adds sale amount, sale cost and
 * gross profit columns according to the operator's price rights. All adds all three columns.
 * Otherwise Sale and Amount are checked independently of each other: Sale adds the sale amount,
 * and Amount adds cost and profit.
 */
using JALVINO.XN6.PublicComponent.Helpers;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Premit;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Repositories;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Own
{
    public class ShiftRptProfitAnalysisClassColumnCtrl:IGridColumnCtrl
    {
        ISysSettingService _sysSetSrv;

        public ShiftRptProfitAnalysisClassColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The columns are rebuilt on every call with order indexes 7, 9 and 10, and they are
            // added without checking for duplicates of the same field.
            var saleAmtCol = new t_sys_grid_column_setting() { 
            flag="ShiftRptProfitAnalysisClass"
            ,field="sale_amt"
            ,title="销售金额"
            ,width=79
            ,align="right"
            ,halign="center"
            ,formatter="amount"
            , editor = ""
            , sortable = "1"
            , hidden = "0"
            , checkbox = ""
            , isPrint = "1"
            , styler = ""
            , orderIndex = 7
            , operId = "" 
            
            };
            var costAmtCol = new t_sys_grid_column_setting() 
            { 
             flag="ShiftRptProfitAnalysisClass"
            ,field="cost_amt"
            ,title="销售成本"
            ,width=79
            ,align="right"
            ,halign="center"
            ,formatter="amount"
            , editor = ""
            , sortable = "1"
            , hidden = "0"
            , checkbox = ""
            , isPrint = "1"
            , styler = ""
            ,orderIndex=9,operId="" };
            var profitAmtCol = new t_sys_grid_column_setting() { 
              flag="ShiftRptProfitAnalysisClass"
            ,field="profit_amt"
            ,title="毛利"
            ,width=79
            ,align="right"
            ,halign="center"
            ,formatter="amount"
            , editor = ""
            , sortable = "1"
            , hidden = "0"
            , checkbox = ""
            , isPrint = "1"
            , styler = ""
            ,orderIndex=10,operId="" };
            OperGrantService opGrantSrv = new OperGrantService();
            //取得该操作员对进货单价和进货金额或那些权限
            List<PriceGrantType> priLstGrt = opGrantSrv.GetPriceRights(operId);

            // All returns at once. Without it the checks below are not exclusive, so rights [Sale,
            // Amount] add sale_amt, cost_amt and profit_amt, the same set that All gives.
            if (priLstGrt.Contains(PriceGrantType.All))
            {
                cols.Add(saleAmtCol);
                cols.Add(costAmtCol);
                cols.Add(profitAmtCol);
                return;
            }

            if (priLstGrt.Contains(PriceGrantType.Sale))
            {
                cols.Add(saleAmtCol);
            }
            // Cost and profit are always added together, so gross profit never appears here
            // without cost; a Price right on its own adds nothing.
            if (priLstGrt.Contains(PriceGrantType.Amount))
            {
                cols.Add(costAmtCol);
                cols.Add(profitAmtCol);
            }
        }
    }
}
