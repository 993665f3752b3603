/*
 * Adds an own-branch member consumption column to the member consumption analysis report, after
 * the base pass, and only when the branch_vipqty system variable equals "1". The decision rests on
 * a system setting rather than on operator grants, so every operator gets the same column set.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptVipConsumeAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        private string gridFlag;

        public RptVipConsumeAnalysisGridColumnCtrl() { }

        public RptVipConsumeAnalysisGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            //此处只处理会员销售参数为“是”需要显示
            ISysSettingService sysSetService = new SysSettingService();

            var branchVipqty = new t_sys_grid_column_setting
            {
                flag = "RptVipConsumeAnalysis",
                field = "branch_vipqty",
                title = "本店会员消费",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                editable = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            // The setting is compared with Equals("1"), so "0", an empty value or any other text
            // leaves the column out. When it is added, the column is marked not printable (isPrint
            // "0").
            if (sysSetService.GetSystemValByVarId("branch_vipqty", "0", true).Equals("1"))
            {
                cols.Add(branchVipqty);
            }
        }
    }
}
