/*
 * Adds the baby-birthday and due-date columns to the VIP sales summary grid after the base
 * handling, but only when the TradeVersions system value is "2". Any other value leaves the list
 * as the base handling left it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptVipSaleQueryVipSumGridColumnCtrl : BaseGridColumnCtrl
    {
        private string gridFlag;

        public RptVipSaleQueryVipSumGridColumnCtrl()
        {
        }

        public RptVipSaleQueryVipSumGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            // These become the orderIndex of the two date columns: 15 for baby_birthday and 16 for
            // pre_birthdate.
            int orderIndex_cost = 15;
            int orderIndex_tax_avg = 16;

            SysSettingService settingSer = new SysSettingService();
            string tradeVersion = settingSer.GetSystemValByVarId("TradeVersions");  // 获取商超还是餐饮

           
            var col3 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "baby_birthday",
                title = "宝宝生日",
                width = 100,
                align = "center",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex_cost,
                operId = ""
            };
            var col4 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "pre_birthdate",
                title = "预产期",
                width = 100,
                align = "center",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex_tax_avg,
                operId = ""
            };
            
            
            // Both columns are appended together, baby_birthday first, so there is no case where
            // only one is added.
            if (tradeVersion == "2")
            {
                // 餐饮的列
                cols.Add(col3);
                cols.Add(col4);
            }

        }
    }
}
