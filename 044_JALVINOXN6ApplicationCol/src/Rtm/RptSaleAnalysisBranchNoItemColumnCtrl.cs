/*
 * Adjusts a sales-analysis report grid's column list in place, based on the current operator's
 * rights. The single method first builds eight amount column definitions and reads the
 * sale_not_tax_price system setting. It then drops the supplier-name column if OperGrantService
 * denies supplier rights. Finally it appends amount columns according to the price rights that the
 * same service returns. Nothing is returned, so the caller's list is the only output. Columns
 * other than sup_name that are already in the list are left as they are.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Model;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 分店-型号销售分析
    /// </summary>
    public class RptSaleAnalysisBranchNoItemColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols directly. It removes at most one entry and appends between zero and eight
        /// new ones, always after the existing entries. Each new entry carries its own orderIndex.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The definitions are built fresh on every call. Two calls on the same list would
            // therefore append the amount columns twice.
            t_sys_grid_column_setting money2 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBranchNoItem ", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting money3 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBranchNoItem", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting money4 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBranchNoItem", field = "giv_amt", title = "赠送金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting money5 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBranchNoItem", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting money6 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBranchNoItem", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting money7 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBranchNoItem", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting money8 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBranchNoItem", field = "in_amt", title = "进价金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
            // The reference not-tax cost column is only added together with in_amt, and only when
            // the setting read below is on.
            t_sys_grid_column_setting money9 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBranchNoItem", field = "not_tax_in_amt", title = "不含税进价金额(参考)", width = 140, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, operId = "" };

            SysSettingService svr = new SysSettingService();
            // True only when the returned value equals "1" exactly. Any other text, such as "0",
            // "true" or "1 ", leaves the reference column out.
            bool setting = svr.GetSystemValByVarId("sale_not_tax_price", "0", true).Equals("1");

            //供应商权限
            OperGrantService svrOpergrant = new OperGrantService();
            if (!svrOpergrant.SupGrantFlag(operId))
            {
                // Starting from a new object that is not in cols means that, when no sup_name
                // column exists, Remove finds nothing and the list stays unchanged.
                t_sys_grid_column_setting item = new t_sys_grid_column_setting();
                // The loop does not stop at the first hit, so if sup_name appears twice, only the
                // later entry is removed.
                foreach (t_sys_grid_column_setting p in cols)
                {
                    if (p.field == "sup_name")
                        item = p;
                }
                cols.Remove(item);
            }
            //售价权限
            List<PriceGrantType> list = svrOpergrant.GetPriceRights(operId);
            // AllShow is decisive: the other flags are not consulted, and in_amt plus, if the
            // setting is on, not_tax_in_amt are added with the six sale amounts.
            if (list.Contains(PriceGrantType.AllShow))
            {
                cols.Add(money2);
                cols.Add(money3);
                cols.Add(money4);
                cols.Add(money5);
                cols.Add(money6);
                cols.Add(money7);
                cols.Add(money8);
                if (setting)
                {
                    cols.Add(money9);
                }
            }
            else
            {
                // The two partial rights are tested independently. An operator holding both gets
                // exactly the AllShow set: six sale amounts from this branch and
                // in_amt/not_tax_in_amt from the next. An operator holding neither gets no amount
                // columns.
                if (list.Contains(PriceGrantType.OnlyInPriceHidden))
                {
                    cols.Add(money2);
                    cols.Add(money3);
                    cols.Add(money4);
                    cols.Add(money5);
                    cols.Add(money6);
                    cols.Add(money7);
                }
                if (list.Contains(PriceGrantType.OnlyInPriceShow))
                {
                    // Cost columns are added only through OnlyInPriceShow here, so an operator
                    // with only OnlyInPriceHidden sees sale amounts but never in_amt.
                    cols.Add(money8);
                    if (setting)
                    {
                        cols.Add(money9);
                    }
                }
            }
        }
    }
}
