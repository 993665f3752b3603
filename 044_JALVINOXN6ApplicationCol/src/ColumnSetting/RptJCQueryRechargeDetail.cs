/*
 * Builds the default grid column layout for the recharge-detail report flagged
 * "RptJCQueryRechargeDetail": 19 column records built from literals and returned by the single Get
 * method of IColumnSettings. Get takes no input and touches no shared state, so it can be called
 * at any time. It reuses the identification, branch, date and staff columns of the layouts shown
 * alongside it. It also adds send_num and pay_way, and gives consum_count the orderCount formatter
 * name instead of a plain value.
 */
using System.Collections.Generic;
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields, and each column is one initializer inside Get. Each initializer
    /// repeats the flag literal, so a new column should repeat that same literal to match the
    /// others.
    /// </summary>
    public class RptJCQueryRechargeDetail : IColumnSettings
    {
        /// <summary>
        /// Get allocates a new list and new records on every call, so callers may change the result
        /// freely. The result is never null or empty and always lists the same 19 columns with
        /// hidden "0" and isPrint "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex sequence skips 5, going from 4 on server_name to 6 on consum_count,
            // and ends at 18 on memo. Only real_money is right-aligned, using the amount
            // formatter. The recharge_date column (130 wide) uses datetime and valid_date (120
            // wide) uses date. The widths total 2100 units: 600 for the first five, 320 for the
            // four count and payment columns and 1180 for the rest.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="sheet_no", title="单号", width=130, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="cust_no", title="客户号", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="cust_name", title="客户名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="server_id", title="方案类型", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="server_name", title="方案名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="consum_count", title="项目次数", width=80, align="left", halign="center", formatter="orderCount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="send_num", title="赠送次数", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="real_money", title="实收金额", width=80, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="pay_way", title="付款方式", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="recharge_branch_no", title="充值门店编码", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="recharge_branch_name", title="充值门店名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=10, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="recharge_date", title="充值时间", width=130, align="left", halign="center", formatter="datetime", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=11, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="valid_date", title="有效日期", width=120, align="left", halign="center", formatter="date", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=12, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="tel_no", title="手机号码", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="sale_man", title="营业员编码", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="sale_man_name", title="营业员名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=15, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="oper_id", title="操作员编码", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=16, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="oper_name", title="操作员名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=17, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryRechargeDetail", field="memo", title="备注", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=18, editable="", operId = ""},
            };

            // The list is returned unsorted, in the order the initializers are written.
            return list;
        }
    }
}
