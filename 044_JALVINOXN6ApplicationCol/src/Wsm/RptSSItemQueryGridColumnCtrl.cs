/*
 * Appends the sml_sub_amt subtotal column to the RptSSItemQuery column list, after base-class
 * handling, when the operator's price rights include SpecRights or NoSalePrice. Otherwise the list
 * keeps only what the base class left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Wsm.Implement;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// 单品销售排行报表表格类
    /// </summary>
    public class RptSSItemQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        //根据操作员权限，调整某些栏位的参数,体现在：可排序，可编辑，宽度
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights( operId, cols);
            OperGrantService operservice = new OperGrantService();

            t_sys_grid_column_setting sub_amt_col = new t_sys_grid_column_setting() { flag = "RptSSItemQuery", field = "sml_sub_amt", title = "小计金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };

            //声明可显示的权限种类
            List<PriceGrantType> priceRights = operservice.GetPriceRights(operId);
            // A single combined test adds the column once even when both rights are held, so no
            // early return is needed.
            if ((priceRights.Contains( PriceGrantType.SpecRights)) || (priceRights.Contains( PriceGrantType.NoSalePrice)))
            {
                cols.Add(sub_amt_col);
            }
        }
    }
}
