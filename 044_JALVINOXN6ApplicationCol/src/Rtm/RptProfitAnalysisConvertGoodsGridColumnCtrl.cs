/*
 * Adds sales, POS sales and wholesale columns to the convert-goods profit analysis grid, each with
 * an amount, a cost and a profit, based on the operator's price rights. Nine settings are built
 * after the base class handles cols. They share this grid's flag and are grouped by orderIndex 9
 * to 11, 14 to 16 and 19 to 21. Gross price takes all nine and returns. Otherwise retail price
 * adds the three amounts and cost price the three costs, and the three profit columns appear only
 * when both rights are held.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptProfitAnalysisConvertGoodsGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operSrv = new OperGrantService();

            // The amount and cost columns leave sortable empty, while the three profit columns set
            // both sortable and editable to "1".
            t_sys_grid_column_setting rpaqhi = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisConvertGoods", field = "sale_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting rpaqhi1 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisConvertGoods", field = "sale_cost_amt", title = "销售成本", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting rpaqhi2 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisConvertGoods", field = "sale_profit_amt", title = "毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };

            // The POS columns are 100 wide; the others are 90.
            t_sys_grid_column_setting rpaqhi3 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisConvertGoods", field = "pos_amt", title = "POS销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            t_sys_grid_column_setting rpaqhi4 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisConvertGoods", field = "pos_cost_amt", title = "POS销售成本", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting rpaqhi5 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisConvertGoods", field = "pos_profit_amt", title = "POS销售毛利", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, operId = "" };

            t_sys_grid_column_setting rpaqhi6 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisConvertGoods", field = "so_amt", title = "批发金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
            t_sys_grid_column_setting rpaqhi7 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisConvertGoods", field = "so_cost_amt", title = "批发成本", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, operId = "" };
            t_sys_grid_column_setting rpaqhi8 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisConvertGoods", field = "so_profit_amt", title = "批发毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 21, operId = "" };



            // Each right is looked up with Contains on this one list, so the order of the list
            // plays no part.
            List<PriceGrantType> priceRights = operSrv.GetPriceRights(operId);
            // Returning after the gross branch keeps the later checks, including the combined one,
            // from appending these nine objects again.
            if (priceRights.Contains(PriceGrantType.GrossPrice))
            {
                cols.Add(rpaqhi);
                cols.Add(rpaqhi1);
                cols.Add(rpaqhi2);
                cols.Add(rpaqhi3);
                cols.Add(rpaqhi4);
                cols.Add(rpaqhi5);

                cols.Add(rpaqhi6);
                cols.Add(rpaqhi7);
                cols.Add(rpaqhi8);

                return;
            }
            // For example, rights {RetailPrice} give sale_amt, pos_amt and so_amt only.
            if (priceRights.Contains(PriceGrantType.RetailPrice))
            {

                cols.Add(rpaqhi);
                cols.Add(rpaqhi3);
                cols.Add(rpaqhi6);
            }
            // With {RetailPrice, CostPrice}, this adds the three costs and the combined check
            // below then adds the three profits. That makes nine columns in all, grouped in the
            // list by kind rather than by sales channel.
            if (priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(rpaqhi1);
                cols.Add(rpaqhi4);
                cols.Add(rpaqhi7);
            }
            // The profit columns require both rights here, so an operator with only one of retail
            // or cost price never sees a profit column.
            if (priceRights.Contains(PriceGrantType.RetailPrice) && priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(rpaqhi2);
                cols.Add(rpaqhi5);
                cols.Add(rpaqhi8);
            }
        }
    }
}
