/*
 * Adds up to two columns to the AP query grid: an area approval column when
 * APSetting.TransApprArea returns true, and the sheet amount column when the operator's price
 * rights allow it. The class implements IGridColumnCtrl directly, so no base handling runs before
 * these checks.
 */
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using System.Collections.Generic;
using JALVINO.XN6.Domain.DCM.Implement;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class APQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            #region statting
            var amtCol = new t_sys_grid_column_setting
            {
                flag = "APQueryGrid",
                field = "sheet_amt",
                title = "单据金额",
                width = 93,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = "",
            };
            var appravelarea = new t_sys_grid_column_setting
            {
                flag = "APQueryGrid",
                field = "area_appr_flag",
                title = "区域审批",
                width = 68,
                align = "center",
                halign = "center",
                formatter = "hqApproveStatus",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = "",
            };
            var userSettingSrv = new OperGrantService();
            List<PriceGrantType> priceRights = userSettingSrv.GetPriceRights(operId);
            APSetting provider = new APSetting();//区域审批选项
            if (provider.TransApprArea() == true)
            {
                cols.Add(appravelarea);
            }

            // The amount column needs PurchPrice, or else LsPrice and DMSPrice together. For
            // example, {LsPrice} alone or {DMSPrice} alone adds nothing, while {LsPrice, DMSPrice}
            // adds it once; the else-if prevents a second copy when PurchPrice is also held.
            if (priceRights.Contains(PriceGrantType.PurchPrice))
            {
                cols.Add(amtCol);
            }
            else if (priceRights.Contains(PriceGrantType.LsPrice) && priceRights.Contains(PriceGrantType.DMSPrice))
            {
                cols.Add(amtCol);
            }
            #endregion
        }
    }
}
