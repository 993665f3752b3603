/*
 * Column controller for the fresh-goods profit report that adds amount columns according to the
 * operator's price rights. All gives gain/loss amount, gain/loss retail amount, sale amount and
 * cost amount. Otherwise Sale gives only the two retail-side columns, and Amount gives only the
 * gain/loss amount and cost columns. With none of these rights the list is left as given.
 */
using JALVINO.XN6.PublicComponent.Helpers;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Premit;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.GrantColumnCtrl.Fresh
{
    public class RptQueryFreshProfitColumnCtrl:IGridColumnCtrl
    {
        EvmetorRepository rep = new EvmetorRepository();

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The columns are built fresh on each call with order indexes 4, 5, 7 and 8, and they
            // are added without checking for existing columns of the same field.
            var gainLossAmtCol = new t_sys_grid_column_setting() { flag="RptQueryFreshProfit", field = "gain_loss_amt", title = "损益金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4 ,operId=""};
            var gainLossSaleAmtCol = new t_sys_grid_column_setting() { flag = "RptQueryFreshProfit", field = "gain_loss_sale_amt", title = "损益零售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,operId="" };
            var saleAmtCol = new t_sys_grid_column_setting() { flag = "RptQueryFreshProfit", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7 ,operId=""};
            var costAmtCol = new t_sys_grid_column_setting() { flag = "RptQueryFreshProfit", field = "cost_amt", title = "成本金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,operId="" };

            OperGrantService opGrantSrv = new OperGrantService();
            //取得该操作员对进货单价和进货金额或那些权限
            List<PriceGrantType> priLstGrt = opGrantSrv.GetPriceRights(operId);

            // Each branch returns, so the rights are checked in priority order: an operator
            // holding both Sale and Amount but not All gets only the Sale columns.
            if (priLstGrt.Contains(PriceGrantType.All))
            {
                cols.Add(gainLossAmtCol);
                cols.Add(gainLossSaleAmtCol);
                cols.Add(saleAmtCol);
                cols.Add(costAmtCol);
                return;
            }

            if (priLstGrt.Contains(PriceGrantType.Sale))
            {
                cols.Add(saleAmtCol);
                cols.Add(gainLossSaleAmtCol);
                return;
            }

            // Reached only when the operator holds neither All nor Sale.
            if (priLstGrt.Contains(PriceGrantType.Amount))
            {
                cols.Add(gainLossAmtCol);
                cols.Add(costAmtCol);
            }
        }
    }
}
