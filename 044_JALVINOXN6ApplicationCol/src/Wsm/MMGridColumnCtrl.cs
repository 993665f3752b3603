/*
 * Appends price and amount columns to the MMGrid column list according to the operator's price
 * rights, after the base class has processed the list. Every column definition is built up front,
 * then picked by the rights returned from OperGrantService.GetPriceRights. SpecRights takes the
 * full set and stops. Otherwise the NoSalePrice, OnlySale and OnlyCost checks are independent, so
 * an operator holding several of them gets the union of their columns. The list passed in is
 * modified in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Wsm.Contract;
using JALVINO.XN6.Domain.Wsm.Implement;
using JALVINO.XN6.Domain.Core.Implement;

namespace JALVINO.XN6.Application.Col.Wsm
{
    class MMGridColumnCtrl : BaseGridColumnCtrl
    {
        //根据操作员权限，调整某些栏位的参数,体现在：可排序，可编辑，宽度
        public override void DealColumnsWithOperRights( string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights( operId, cols);
            OperGrantService operservice = new OperGrantService();

            SSSetting setting = new SSSetting();

            // Each definition fixes the field, caption, width, alignment, formatter and editor for
            // one grid column, and flag ties it to MMGrid. Only the definitions that a branch
            // below adds reach the grid.
            t_sys_grid_column_setting item_orgi_price_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "orgi_price", title = "原价", width = 79, align = "right", halign = "center", formatter = "price", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 24, operId = "" };
            t_sys_grid_column_setting item_orgi_amt_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "orgi_amt", title = "原价金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 25, operId = "" };
            // Among the price columns, only valid_price has editable "1" and the edValPriceNumber
            // editor, and sub_amt uses edSubAmtNumber. Together these form the entry pair, while
            // the other columns use edNumberFormatSpan.
            t_sys_grid_column_setting item_valid_price_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "valid_price", title = "单价", width = 79, align = "right", halign = "center", formatter = "price", editor = "edValPriceNumber", editable = "1", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 26, operId = "" };
            t_sys_grid_column_setting sub_amt_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "sub_amt", title = "金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edSubAmtNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 27, operId = "" };
            t_sys_grid_column_setting item_sale_price_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "sale_price", title = "零售价", width = 79, align = "right", halign = "center", formatter = "price", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 28, operId = "" };
            t_sys_grid_column_setting sale_amt_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "sale_amt", title = "零售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 29, operId = "" };
            t_sys_grid_column_setting send_amt_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "send_amt", title = "赠送金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 30, operId = "" };
            // cost_price has isPrint "0". untaxed_income has both hidden "1" and isPrint "0", so
            // it is added hidden and is left off the printout.
            t_sys_grid_column_setting cost_price_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "cost_price", title = "成本价", width = 79, align = "right", halign = "center", formatter = "price", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "0", styler = "", orderIndex = 31, operId = "" };
            t_sys_grid_column_setting untaxed_income_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "untaxed_income", title = "不含税金额", width = 67, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 32, operId = "" };

            t_sys_grid_column_setting item_valid_outp_no_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "cost_price", title = "成本价", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 33, operId = "" };
            t_sys_grid_column_setting valid_amt_col = new t_sys_grid_column_setting() { flag = "MMGrid", field = "cost_amt", title = "成本金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 34, operId = "" };

            // The cost amount column is added only under SpecRights or OnlyCost.
            //声明可显示的权限种类
            List<PriceGrantType> priceRights = operservice.GetPriceRights(operId);
            // SpecRights appends every price column, including both cost columns. It then returns,
            // so the independent checks below cannot add any column a second time for an operator
            // who also holds those rights.
            if (priceRights.Contains(PriceGrantType.SpecRights))
            {
                cols.Add(valid_amt_col);
                cols.Add(item_orgi_price_col);
                cols.Add(item_orgi_amt_col);
                cols.Add(item_valid_price_col);
                cols.Add(sub_amt_col);
                cols.Add(item_sale_price_col);
                cols.Add(sale_amt_col);
                cols.Add(send_amt_col);
                cols.Add(cost_price_col);
                cols.Add(untaxed_income_col);

                return;
            }
            //无零售价
            if (priceRights.Contains(PriceGrantType.NoSalePrice))
            {
                // NoSalePrice gets the original price, original amount, unit price, line amount,
                // gift amount and untaxed columns. It gets neither the retail columns nor the cost
                // columns.
                cols.Add(item_orgi_price_col);
                cols.Add(item_orgi_amt_col);
                cols.Add(item_valid_price_col);
                cols.Add(sub_amt_col);
                cols.Add(send_amt_col);
                cols.Add(untaxed_income_col);
            }
            //仅零售价
            if (priceRights.Contains(PriceGrantType.OnlySale))
            {
                // OnlySale adds just the retail price and retail amount. Because this set does not
                // overlap the NoSalePrice set, holding both rights still adds no column twice.
                cols.Add(item_sale_price_col);
                cols.Add(sale_amt_col);
            }
            //仅成本价
            if (priceRights.Contains(PriceGrantType.OnlyCost))
            {
                // OnlyCost adds the cost price and cost amount, which no other non-SpecRights
                // branch adds. For example, NoSalePrice plus OnlyCost gives 6 + 2 = 8 columns.
                cols.Add(cost_price_col);
                cols.Add(valid_amt_col);
            }
        }
    }
}
