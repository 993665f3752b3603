/*
 * Builds the amount and price columns of an item sale analysis grid for one operator by appending
 * column settings to the list the caller passes in. DealColumnsWithOperRights defines every
 * candidate column up front and reads two system settings. It removes the supplier name column
 * when the operator lacks the supplier grant, then appends columns according to the operator's
 * price rights. The caller's list is changed in place and nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using EVMETOR.ISHOP4.BLL;
using JalviNo.eShop.BusinessApp.Core;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    ///按金额汇总 -列处理
    /// </summary>
    public class RptSaleAnalysisItemColumnCtrl : IGridColumnCtrl
    {
        EvmetorRepository rep = new EvmetorRepository();

        /// <summary>
        /// 按权限
        /// </summary>
        /// <param name="cols"></param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Each candidate column is built in full on every call, and only those appended to
            // cols below take effect. orderIndex is separate from list position: columns are
            // appended in code order, and some pairs share an index. Examples are
            // sale_branch_price and avg_price at 17, price and not_tax_price at 32, and in_amt and
            // not_tax_in_amt at 33.
            t_sys_grid_column_setting col_sale_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "sale_branch_price", title = "当前零售价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting col_sale_amt1 = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "avg_price", title = "平均售价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting col_sale_amt2 = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" };
            t_sys_grid_column_setting col_ret_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, operId = "" };
            t_sys_grid_column_setting col_giv_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "giv_amt", title = "赠送金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, operId = "" };
            t_sys_grid_column_setting col_sum_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, operId = "" };
            t_sys_grid_column_setting col_not_tax_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, operId = "" };
            t_sys_grid_column_setting col_tax_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, operId = "" };
            t_sys_grid_column_setting col_price = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "price", title = "进价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, operId = "" };
            t_sys_grid_column_setting col_not_tax_price = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "not_tax_price", title = "不含税进价(参考)", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, operId = "" };
            t_sys_grid_column_setting col_in_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "in_amt", title = "进价金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, operId = "" };
            t_sys_grid_column_setting col_not_tax_in_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "not_tax_in_amt", title = "不含税进价金额(参考)", width = 140, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, operId = "" };
            // Unlike the money columns, the stock quantity uses the qty formatter and has isPrint
            // set to 0.
            t_sys_grid_column_setting col_stock_qty = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "stock_qty", title = "当前库存", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 35, operId = "" };
            t_sys_grid_column_setting col_item_sale_price = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "item_sale_price", title = "档案零售价", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 36, operId = "" };
            // Both scheme columns are created with hidden set to 1 and isPrint set to 0, unlike
            // every other candidate here.
            t_sys_grid_column_setting col_scheme_price = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "scheme_price", title = "配送价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 37, operId = "" };
            t_sys_grid_column_setting col_scheme_amt = new t_sys_grid_column_setting
            { flag = "RptSaleAnalysisItem", field = "scheme_amt", title = "配送金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 38, operId = "" };
            SysSettingService settingSrv = new SysSettingService();
            // Each flag is true only when the stored value is exactly "1"; "0" or any other value
            // gives false. sale_not_tax_price controls the two reference not-tax purchase columns,
            // and sale_item_stock controls the stock column.
            bool sale_not_tax_price = settingSrv.GetSystemValByVarId("sale_not_tax_price", "0", true) == "1" ? true : false;//2.3 销售摘要启用不含税相关价格
            bool sale_item_stock = settingSrv.GetSystemValByVarId("sale_item_stock", "0", true) == "1" ? true : false;//2.3 销售摘要启用库存
            // The stock column is appended before any rights check, so it is added for every
            // operator when the setting is on, even one with no price rights.
            if (sale_item_stock)
            {
                cols.Add(col_stock_qty);
            }
            OperGrantService oprService = new OperGrantService();
            // Without the supplier grant, the caller's sup_name column is taken out. The stock
            // column just added is untouched, since only sup_name is matched.
            if (!oprService.SupGrantFlag(operId))
            {
                t_sys_grid_column_setting sup = new t_sys_grid_column_setting();
                // If several columns carry sup_name, the loop keeps the last, and only that one is
                // passed to Remove. If none does, the empty placeholder created on the line above
                // is what gets passed.
                foreach (t_sys_grid_column_setting col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        sup = col;
                    }
                }
                cols.Remove(sup);
            }
            // Rights are checked as a set: Normal returns early, while AmtOnlyShow, PriceOnlyShow
            // and Scheme are independent and can each add columns for the same operator.
            List<PriceGrantType> type = oprService.GetPriceRights(operId);
            // Normal grants every money column, including the scheme columns, and the return skips
            // the other branches so nothing is appended twice. Example: with sale_not_tax_price
            // on, 13 columns plus the 2 reference not-tax columns are appended, 15 in all.
            if (type.Contains(PriceGrantType.Normal))
            {
                cols.Add(col_sale_amt2);
                cols.Add(col_ret_amt);
                cols.Add(col_giv_amt);
                cols.Add(col_sum_amt);
                
                cols.Add(col_sale_amt);
                cols.Add(col_not_tax_amt);
                cols.Add(col_tax_amt);

                cols.Add(col_price);
                cols.Add(col_item_sale_price);

                cols.Add(col_sale_amt1);
                cols.Add(col_in_amt);
                cols.Add(col_scheme_price);
                cols.Add(col_scheme_amt);
                if (sale_not_tax_price)//2.3 销售摘要启用不含税相关价格
                {
                    cols.Add(col_not_tax_price);
                    cols.Add(col_not_tax_in_amt);
                }
                return;
            }

            // Amount-only rights add sales, returns, gifts, totals, the tax split and the selling
            // prices, but no purchase price or purchase amount. Example: an operator holding
            // AmtOnlyShow and Scheme but not Normal gets these nine columns and then the two
            // scheme columns.
            if (type.Contains(PriceGrantType.AmtOnlyShow))
            {
                cols.Add(col_sale_amt2);
                cols.Add(col_ret_amt);
                cols.Add(col_giv_amt);
                cols.Add(col_sum_amt);
                cols.Add(col_sale_amt);
                cols.Add(col_not_tax_amt);
                cols.Add(col_tax_amt);

                cols.Add(col_item_sale_price);
                cols.Add(col_sale_amt1);
            }

            // These are the purchase price columns. The not-tax reference pair still depends on
            // sale_not_tax_price, as in the Normal branch.
            if (type.Contains(PriceGrantType.PriceOnlyShow))
            {
                cols.Add(col_price);
                cols.Add(col_in_amt);
                if (sale_not_tax_price)//2.3 销售摘要启用不含税相关价格
                {
                    cols.Add(col_not_tax_price);
                    cols.Add(col_not_tax_in_amt);
                }
            }

            // Scheme adds the scheme price and amount. With an empty rights list, none of the four
            // rights blocks adds anything.
            if (type.Contains(PriceGrantType.Scheme))
            {
                cols.Add(col_scheme_price);
                cols.Add(col_scheme_amt);
            }
        }
    }
}
