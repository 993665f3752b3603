/*
 * Extends the branch profit analysis grid with sales, cost, profit, untaxed and tax columns,
 * chosen by the operator's price rights and by the gross_profit_sale system setting. The base
 * class runs first. Then the seven column settings are built, the rights are fetched, and the
 * setting is read once into isShowG. Gross price adds every allowed column and returns. Otherwise
 * retail price and cost price each add their own share, so an operator holding both ends with the
 * same columns as gross, in a different list order.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptProfitAnalysisBranchGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operSrv = new OperGrantService();
            t_sys_grid_column_setting rpaqhi = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "so_amt", title = "销售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            // The three tax columns at orderIndex 9 to 11 are 120 wide and are added only when
            // isShowG is true, in both the gross and retail branches.
            t_sys_grid_column_setting rpaqhi1 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "not_tax_inPrice", title = "不含税销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting rpaqhi2 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "sale_tax", title = "税率", width = 120, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting rpaqhi3 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "sale_tax_amt", title = "税额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };



            t_sys_grid_column_setting wms2hi = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "avg_cost_amt", title = "销售成本", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            // The profit column is the only setting here with editable set to "1".
            t_sys_grid_column_setting sctempsum = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "avg_profit_amt", title = "毛利", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            // The untaxed amount column is left aligned with sortable "0", unlike the right
            // aligned money columns above, and sits at orderIndex 19.
            t_sys_grid_column_setting sctempsum2 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "not_tax_amt", title = "未含税额", width = 80, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
           

            List<PriceGrantType> priceRights = operSrv.GetPriceRights(operId);
            ISysSettingService syssSrv = new SysSettingService();
            // The setting is read once and reused by both branches below. When it is false, an
            // operator still sees the sales and untaxed amounts but never the three tax columns.
            var isShowG = syssSrv.ShowSysVarId("gross_profit_sale");
            // Returning here matters: without it, a gross operator who also holds retail or cost
            // rights would have the same setting objects appended twice.
            if (priceRights.Contains(PriceGrantType.GrossPrice))
            {
                cols.Add(rpaqhi);
                cols.Add(wms2hi);
                cols.Add(sctempsum);
                cols.Add(sctempsum2);

                if (isShowG)
                {
                    cols.Add(rpaqhi1);
                    cols.Add(rpaqhi2);
                    cols.Add(rpaqhi3);
                }

                return;
            }
            // Retail price without gross shows the sale side only. For example, an operator with
            // only retail rights and isShowG true gets five columns: so_amt, not_tax_amt,
            // not_tax_inPrice, sale_tax and sale_tax_amt.
            if (priceRights.Contains(PriceGrantType.RetailPrice))
            {

                cols.Add(rpaqhi);
                cols.Add(sctempsum2);
                if (isShowG)
                {
                    cols.Add(rpaqhi1);
                    cols.Add(rpaqhi2);
                    cols.Add(rpaqhi3);
                }
            }
            // Cost price is tested independently of retail, so an operator holding both gets the
            // cost and profit columns appended after the retail ones.
            if (priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(wms2hi);
                cols.Add(sctempsum);
            }
        }
    }
}
