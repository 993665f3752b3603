/*
 * Adds the sheet amount column to the transfer query grid (CSQueryGrid) only for operators whose
 * price grants include All or RetailPrice. For anyone else, the caller's list is left exactly as
 * it was passed in.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// 调拨查询grid列控制器
    /// </summary>
    public class CSQueryGridColumnCtrl : IGridColumnCtrl
    {

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            #region 调拨查询
            t_sys_grid_column_setting sheet_amt = new t_sys_grid_column_setting() { flag = "CSQueryGrid", field = "sheet_amt", title = "单据金额", width = 93, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };

            #endregion

            #region 价格权限
            var srv = new OperGrantService();
            var grantTypes = srv.GetPriceRights(operId);

            // The early return after All keeps sheet_amt from being added twice when the operator
            // also holds RetailPrice.
            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.All))
            {
                cols.Add(sheet_amt);
                
                return;
            }

            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.RetailPrice))
            {
                cols.Add(sheet_amt);
               
            }
            #endregion
        }
    }
}
