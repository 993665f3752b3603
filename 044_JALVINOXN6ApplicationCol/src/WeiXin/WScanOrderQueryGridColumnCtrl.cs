/*
 * Builds three price and amount columns for the WScanOrderQuery grid and appends them to the
 * caller's column list, after the base class has processed that list. They are appended only when
 * the operator's price rights include SpecRights or OnlySale. The list is changed in place and
 * nothing is returned, so operators holding neither right see none of the three columns.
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

namespace JALVINO.XN6.Application.Col.WeiXin
{
    public class WScanOrderQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        //根据操作员权限，调整某些栏位的参数,体现在：可排序，可编辑，宽度
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs first, so the three columns are appended to whatever list it
            // leaves.
            base.DealColumnsWithOperRights( operId, cols);
            OperGrantService operservice = new OperGrantService();
            t_sys_grid_column_setting item_sale_col = new t_sys_grid_column_setting() { flag = "WScanOrderQuery", field = "saleprice", title = "售价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" };
            t_sys_grid_column_setting item_olds_col = new t_sys_grid_column_setting() { flag = "WScanOrderQuery", field = "oldprice", title = "原价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" };
            t_sys_grid_column_setting sub_amt_col = new t_sys_grid_column_setting() { flag = "WScanOrderQuery", field = "tot_amt", title = "订单金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" };
            //声明可显示的权限种类
            List<PriceGrantType> priceRights = operservice.GetPriceRights(operId);
            if (priceRights.Contains( PriceGrantType.SpecRights))
            {
                cols.Add(item_sale_col);
                cols.Add(item_olds_col);
                cols.Add(sub_amt_col);
                // Returning here keeps an operator who holds both SpecRights and OnlySale from
                // getting each column added twice, because the next check adds the same three
                // columns.
                return;
            }
            if (priceRights.Contains(PriceGrantType.OnlySale))
            {
                cols.Add(item_sale_col);
                cols.Add(item_olds_col);
                cols.Add(sub_amt_col);
            }
        }
    }
}
