/*
 * Appends the "MSGrid" price-adjustment columns to the caller's list according to the operator's
 * price rights. Each allowed right adds a pair of columns: one shows the old value with the "span"
 * editor, and the other takes the new value with an amount editor. Both columns in a pair share
 * one orderIndex. The joint-operation rate pair is appended whatever the rights are. The class
 * plugs in by overriding the BaseGridColumnCtrl method.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.GrantColumnCtrl.Bas
{
    /// <summary>
    /// 门店调价 grid字段权限管理
    /// </summary>
    public class MSGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols in place and returns nothing. Each check tests All or its own right in one
        /// condition, so a pair is added at most once per call. An operator with no matching rights
        /// still gets the two rate columns.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            SysSettingService ssService = new SysSettingService();
            OperGrantService opGrantService = new OperGrantService();
            //权限
            List<PriceGrantType> gtList = opGrantService.GetPriceRights(operId);

            #region 添加权限列
            // Example: rights [Jhj, Hyj] append old_price, price, old_vip_price and vip_price,
            // then the two rate columns, giving six columns in all.
            if (gtList.Contains(PriceGrantType.All) || gtList.Contains(PriceGrantType.Jhj))
            {
                // In each pair, the old-value column is listed first and only differs in field,
                // title and the "span" editor. The new-value column uses "editorAmount". Both keep
                // editable "1" and orderIndex 12.
                cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "old_price", title = "原进价", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "span", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" });
                cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "price", title = "进价", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" });
            }
            if (gtList.Contains(PriceGrantType.All) || gtList.Contains(PriceGrantType.Lsj))
            {
                cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "old_sale_price", title = "原零售价", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "span", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" });
                cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "sale_price", title = "零售价", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" });
            }
            // The member price pair uses orderIndex 14 and the delivery price pair uses 16, which
            // leaves 15 for the rate columns.
            if (gtList.Contains(PriceGrantType.All) || gtList.Contains(PriceGrantType.Hyj))
            {
                cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "old_vip_price", title = "原会员价", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "span", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, operId = "" });
                cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "vip_price", title = "会员价", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, operId = "" });
            }
            if (gtList.Contains(PriceGrantType.All) || gtList.Contains(PriceGrantType.Psj))
            {
                cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "old_scheme_price", title = "原配送价", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "span", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, operId = "" });
                cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "scheme_price", title = "配送价", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, operId = "" });
            }
            
            // The rate columns are added unconditionally, outside every rights check. The
            // new-value column uses the "edRateNumber" editor rather than "editorAmount", while
            // still using the "price" formatter like the others.
            cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "old_ly_rate", title = "原联营扣率", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "span", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, operId = "" });
            cols.Add(new t_sys_grid_column_setting() { flag = "MSGrid", field = "ly_rate", title = "联营扣率", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "edRateNumber", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, operId = "" });

            #endregion
        }
    }
}
