/*
 * After the base column rules run, adds a stored-value card column with a fixed flag and
 * orderIndex 10 to the SYZ daily sales grid, unless the TradeVersions setting is "A".
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleDailySYZColumnCtrl : BaseGridColumnCtrl
    {


        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //根据权限处理Column
            base.DealColumnsWithOperRights(operId, cols);
            var sysSetSrv = new SysSettingService();
            string tradeversion = sysSetSrv.GetSystemValByVarId("TradeVersions");
            // Any other value, including null, adds the column; by this point the base handling
            // has already changed the list.
            if (tradeversion != "A")//是否是POS独立版
            {
                var savCardCol = new t_sys_grid_column_setting
                {
                    flag = "RptSaleDailySYZ",
                    field = "sale_card_SAV1",
                    title = "储值卡项目",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    operId = ""
                };
                cols.Add(savCardCol);
            }
        }
    }
}
