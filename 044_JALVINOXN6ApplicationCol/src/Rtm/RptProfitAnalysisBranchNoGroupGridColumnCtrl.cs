/*
 * Adds the sales, cost, profit, untaxed and tax columns for the ungrouped branch profit analysis
 * grid, according to the operator's price rights and the gross_profit_sale system setting. After
 * the base class handles cols, seven settings are built under this grid's flag. The rights list
 * and the setting are each read once, and three branches decide which settings are appended. The
 * gross branch returns early. The retail and cost branches are independent, so their results add
 * up when both rights are held.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptProfitAnalysisBranchNoGroupGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base handling happens first, so the columns appended below come after whatever the
            // base call leaves in cols.
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operSrv = new OperGrantService();

            // Every setting built here is sortable "1" except not_tax_amt, whose sortable is "0".
            t_sys_grid_column_setting rpaqhi = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "so_amt", title = "销售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            // not_tax_inPrice, sale_tax and sale_tax_amt are 120 wide and use orderIndex 9 to 11.
            // sale_tax alone uses the rate formatter.
            t_sys_grid_column_setting rpaqhi1 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "not_tax_inPrice", title = "不含税销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting rpaqhi2 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "sale_tax", title = "税率", width = 120, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting rpaqhi3 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "sale_tax_amt", title = "税额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };



            t_sys_grid_column_setting wms2hi = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "avg_cost_amt", title = "销售成本", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            // avg_profit_amt carries editable "1", which no other setting in this method sets.
            t_sys_grid_column_setting sctempsum = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "avg_profit_amt", title = "毛利", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting sctempsum2 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "not_tax_amt", title = "未含税额", width = 80, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };


            List<PriceGrantType> priceRights = operSrv.GetPriceRights(operId);
            ISysSettingService syssSrv = new SysSettingService();
            // isShowG gates only the three tax columns. It has no effect on an operator who holds
            // cost price alone.
            var isShowG = syssSrv.ShowSysVarId("gross_profit_sale");
            // Gross adds four columns, plus three more when isShowG is true. It then returns, so
            // the retail and cost checks cannot append the same objects again.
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
            // For example, rights {RetailPrice, CostPrice} with isShowG false give so_amt,
            // not_tax_amt, avg_cost_amt and avg_profit_amt. These are the same four columns a
            // gross operator gets with the setting off.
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
            // An operator holding only cost price gets the sales cost and profit columns but no
            // sales amount column.
            if (priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(wms2hi);
                cols.Add(sctempsum);
            }
        }
    }
}
