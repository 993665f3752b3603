/*
 * Sets up the RIQueryGrid column list. The ColomnsExtension.ShowPrintNum step runs first for every
 * operator. Then the sheet amount column is appended when the price rights include SpecRights or
 * NoSalePrice. The class implements IGridColumnCtrl directly, with no base-class handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Wsm.Contract;
using JALVINO.XN6.Domain.Wsm.Implement;

namespace JALVINO.XN6.Application.Col.Wsm
{
    public class RIQueryGridColumnCtrl : IGridColumnCtrl
    {
        //根据操作员权限，调整某些栏位的参数,体现在：可排序，可编辑，宽度
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting sub_amt_col = new t_sys_grid_column_setting() { flag = "RIQueryGrid", field = "sheet_amt", title = "单据金额", width = 93, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            OperGrantService operservice = new OperGrantService();
            //声明可显示的权限种类
            List<PriceGrantType> priceRights = operservice.GetPriceRights( operId);
            //重新打印功能启用
            ColomnsExtension.ShowPrintNum(cols, "");
            if (priceRights.Contains( PriceGrantType.SpecRights))
            {
                cols.Add(sub_amt_col);
                // Returning avoids adding the same column twice when both rights are held; the
                // print step above has already run.
                return;
            }
            if (priceRights.Contains(PriceGrantType.NoSalePrice))
            {
                cols.Add(sub_amt_col);
            }
        }
    }
}
