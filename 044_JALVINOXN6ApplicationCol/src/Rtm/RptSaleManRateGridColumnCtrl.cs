/*
 * Keeps a grid flag and a sale setting service for salesman rate grids; the column handler only
 * fills in a default flag and leaves the column list as passed in.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Rtm.Implement;
using JALVINO.XN6.Domain.Rtm.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleManRateGridColumnCtrl : IGridColumnCtrl
    {
        private ISaleSettingService _saleSet;
        private string gridFlag;

        public RptSaleManRateGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
            _saleSet = new SaleSettingService();
        }


        #region IGridColumnCtrl 成员

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The default RptSaleManRateSum is stored back into the field, so later calls on the
            // same instance see it.
            if (string.IsNullOrEmpty(gridFlag)) { gridFlag = "RptSaleManRateSum"; }
            switch (gridFlag)
            {
                case "RptSaleManRateSum":
                    break;
                case "RptSaleManRateDetail":
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
