/*
 * Builds the default grid column layout for the recharge summary flagged "RptJCQueryRechargeSum".
 * The single Get method of IColumnSettings builds five column records from literals, covering plan
 * identity, total count, total amount and received amount.
 */
using System.Collections.Generic;
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptJCQueryRechargeSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each call builds new objects, so every result is independent of earlier ones. The
            // orderIndex values run 0, 1, 2, 3, 5 with no 4. The tot_num column names the
            // orderCount1 formatter, and both money columns are right-aligned with amount. The
            // widths total 550 units (120+120+80+110+120).
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeSum", field="server_id", title="方案类型", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=0, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeSum", field="server_name", title="方案名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeSum", field="tot_num", title="充值总次数", width=80, align="left", halign="center", formatter="orderCount1", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeSum", field="tot_money", title="充值总金额", width=110, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeSum", field="real_money", title="实收金额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId = ""},
            };

            return list;
        }
    }
}
