/*
 * Builds the default grid column layout for the report flagged "RptJCQueryNoLimitCount": 19 column
 * records built from literals and returned by the single Get method that IColumnSettings requires.
 * No input, fields or shared state are involved, so Get can be called at any time. Besides plain
 * text columns, approve_flag names the JCApproveStatus formatter and stored_flag names CardType.
 * Other columns use amount, datetime and date, and whatever reads the formatter value decides how
 * each name is rendered.
 */
using System.Collections.Generic;
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    //RptJCQueryNoLimitCount
    public class RptJCQueryNoLimitCount : IColumnSettings
    {
        /// <summary>
        /// Get creates a fresh list with new record objects on each call, so edits made by one
        /// caller never reach another. The result is never null or empty and always carries the
        /// same 19 columns, each with hidden "0" and isPrint "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are written in non-decreasing orderIndex from 0 to 17, with no entry at 9,
            // so list position and orderIndex differ; for example, tel_no is the fourteenth entry
            // but has orderIndex 12. The sortable and checkbox switches hold "0" on some columns
            // and an empty string on others, so code reading them sees both values. The only
            // right-aligned columns are real_money and used_count, and all headers are centered.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="sheet_no", title="单号", width=130, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="approve_flag", title="状态", width=80, align="left", halign="center", formatter="JCApproveStatus", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="cust_no", title="客户号", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="cust_name", title="客户名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="server_no", title="方案编码", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="server_name", title="方案名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="stored_flag", title="卡类型", width=120, align="left", halign="center", formatter="CardType", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="real_money", title="实收金额", width=80, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="used_count", title="已消费次数", width=100, align="right", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="recharge_branch_no", title="充值门店编码", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="recharge_branch_name", title="充值门店名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=8, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="recharge_date", title="充值时间", width=130, align="left", halign="center", formatter="datetime", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=10, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="valid_date", title="有效日期", width=120, align="left", halign="center", formatter="date", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=11, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="tel_no", title="手机号码", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="sale_man", title="营业员编码", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="sale_man_name", title="营业员名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=14, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="oper_id", title="操作员编码", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=15, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="oper_name", title="操作员名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=16, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryNoLimitCount", field="memo", title="备注", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=17, editable="", operId = ""},
            };

            // The list is returned in initializer order with no sorting. At their set widths the
            // 19 columns total 2160 units, and the seven identification columns at the top take
            // 800 of them (130+80+110+120+120+120+120).
            return list;
        }
    }
}
