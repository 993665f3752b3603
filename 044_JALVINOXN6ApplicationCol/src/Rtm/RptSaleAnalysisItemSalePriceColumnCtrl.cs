/*
 * Adjusts an item sale-price analysis grid's column list in place, based on the current operator's
 * rights. It always appends the supplier code and supplier name columns first, then removes a
 * sup_name column when supplier rights are missing. Next it reads the sale_not_tax_price flag
 * straight from the system table through an instance-level repository. Finally it appends price
 * and amount columns through an if/else-if chain over the operator's price rights. Because the
 * chain stops at the first matching right, each call takes exactly one branch or none.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Model;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleAnalysisItemSalePriceColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Created once per controller instance and used only for the sale_not_tax_price lookup
        /// inside the method.
        /// </summary>
        EvmetorRepository rep = new EvmetorRepository();
        /// <summary>
        /// Mutates cols and returns nothing. A call always adds two supplier columns and then
        /// possibly removes one sup_name entry. It then adds between zero and ten price or amount
        /// columns, depending on the rights branch taken.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // sale_price, ret_price, sale_amt and ret_amt all share orderIndex 6. Any ordering
            // done by orderIndex alone cannot tell these four apart.
            t_sys_grid_column_setting price2 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "sale_price", title = "售价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting price3 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "ret_price", title = "退货价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting money2 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting money3 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting money4 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting money5 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting money6 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting money7 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "price", title = "进价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            // The only price column here that is not sortable. It is added only when
            // sale_not_tax_price is on and the operator may see cost prices.
            t_sys_grid_column_setting money8 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "not_tax_price", title = "不含税进价(参考)", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            t_sys_grid_column_setting money11 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "item_sale_price", title = "档案零售价", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 37, operId = "" };
            // main_supcust is never removed below, so the supplier code stays visible even when
            // supplier rights hide the supplier name.
            t_sys_grid_column_setting txt1 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "main_supcust", title = "供应商编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" };
            t_sys_grid_column_setting txt2 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemSalePrice", field = "sup_name", title = "供应商名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" };
            // Appended before the rights check, so the removal loop below always finds at least
            // one sup_name entry.
            cols.Add(txt1);
            cols.Add(txt2);
            {
                //供应商权限
                bool bl = new OperGrantService().SupGrantFlag(operId);
                if (!bl)
                {
                    t_sys_grid_column_setting item = new t_sys_grid_column_setting();
                    // The loop keeps the last match. If cols already held a sup_name column, the
                    // txt2 just appended is the one removed, and the earlier entry remains.
                    foreach (t_sys_grid_column_setting p in cols)
                    {
                        if (p.field == "sup_name")
                            item = p;
                    }
                    cols.Remove(item);
                }
                //售价权限
                List<PriceGrantType> list = new OperGrantService().GetPriceRights(operId);
                // Evaluated as an existence test. It is true if any row has this var id with the
                // value exactly "1", and false when no such row exists.
                var setting = rep.t_sys_system.Any(p => p.sys_var_id == "sale_not_tax_price" && p.sys_var_value == "1");
                // AllShow adds nine columns, including the cost price column price and the
                // catalogue retail price column. With the setting on, not_tax_price makes ten.
                if (list.Contains(PriceGrantType.AllShow))
                {
                    cols.Add(price2);
                    cols.Add(price3);
                    cols.Add(money2);
                    cols.Add(money3);
                    cols.Add(money4);
                    cols.Add(money5);
                    cols.Add(money6);
                    cols.Add(money7);
                    cols.Add(money11);
                    if (setting)
                    {
                        cols.Add(money8);
                    }
                }
                else if (list.Contains(PriceGrantType.OnlyInPriceHidden))
                {
                    // OnlyInPriceHidden gives the same sale-side columns as AllShow but no cost
                    // price and no not-tax cost price. That is eight columns in all.
                    cols.Add(price2);
                    cols.Add(price3);
                    cols.Add(money2);
                    cols.Add(money3);
                    cols.Add(money4);
                    cols.Add(money5);
                    cols.Add(money6);
                    cols.Add(money11);
                }
                else if (list.Contains(PriceGrantType.OnlyInPriceShow))
                {
                    // This branch runs only when neither earlier right is held. An operator
                    // holding both OnlyInPriceHidden and OnlyInPriceShow gets the eight sale-side
                    // columns from the previous branch and never reaches this one, so no cost
                    // price is added.
                    cols.Add(money7);
                    if (setting)
                    {
                        cols.Add(money8);
                    }
                }
            }
        }
    }
}
