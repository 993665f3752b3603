/*
 * Returns the default column layout for the grid flagged "JCPlan": Get builds nine rows, from
 * server_no at orderIndex 0 to memo at orderIndex 8, and returns them in list order. The first two
 * rows set sortable and checkbox to "0", while the other seven leave both as empty strings, so
 * code reading these values meets two different non-"1" forms. Each call creates a new list with
 * new row objects.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings; Get is its only member.
    /// </summary>
    public class JCPlan : IColumnSettings
    {
        /// <summary>
        /// Always returns nine rows. It takes no input and has no failure path of its own.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are added in the order written, and orderIndex rises by one per row, so index
            // and orderIndex match: server_name is at index 1, consum_amt at 4 and memo at 8.
            // Inserting a row in the middle means renumbering every later orderIndex to keep that
            // match.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // consum_amt is the only right-aligned row and the only one with a formatter,
                    // "amount". consum_count and valid_days stay left-aligned with no formatter.
                    // No row has hidden "1", and all have isPrint "1". Widths in list order are
                    // 90, 180, 110, 110, 110, 80, 80, 80 and 120, which add up to 960.
                    flag="JCPlan",
                    field="server_no",
                    title="方案编号",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JCPlan",
                    field="server_name",
                    title="方案名称",
                    width=180,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JCPlan",
                    field="stored_flag",
                    title="卡类型",
                    width=110,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JCPlan",
                    field="branch_no",
                    title="分店",
                    width=110,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JCPlan",
                    field="consum_amt",
                    title="消费金额",
                    width=110,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JCPlan",
                    field="consum_count",
                    title="消费次数",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JCPlan",
                    field="valid_days",
                    title="默认有效天数",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JCPlan",
                    field="stop_flag",
                    title="状态",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JCPlan",
                    field="memo",
                    title="备注",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
            };
            // The trailing comma after the memo row adds nothing, so exactly nine rows are
            // returned. Since nothing is cached, a caller may modify them without affecting later
            // calls.
            return list;
        }
    }
}
