/*
 * Adds passenger count and conversion rate columns to the RptTimeSale grid when the system value
 * KLKLConversion, read through CommonBLL, equals "1". Otherwise the list is left as passed in.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using EVMETOR.ISHOP4.BLL;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public  class RptTimeSaleColumnCtrl:IGridColumnCtrl
    {
        #region IGridColumnCtrl 成员

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Both columns are left-aligned, unlike the right-aligned amount columns in the other
            // grids. They use the qty and percent formatters at orderIndex 10 and 11.
            var col_passenger_num = new t_sys_grid_column_setting
            {
                flag = "RptTimeSale",
                field = "passenger_num",
                title = "客流量",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            var col_conversion = new t_sys_grid_column_setting
            {
                flag = "RptTimeSale",
                field = "conversion",
                title = "转化率",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };

            // The value must be exactly "1"; any other string or null adds nothing. When it
            // matches, the two columns are always added as a pair.
            if (CommonBLL.GetSystemValue("KLKLConversion") == "1")
            {
                cols.Add(col_passenger_num);
                cols.Add(col_conversion);
            }
        }

        #endregion
    }
}
