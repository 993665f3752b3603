/*
 * Builds the default grid column layout for the month-on-month report that includes branch
 * columns, as a fixed list of t_sys_grid_column_setting entries returned by Get, which implements
 * IColumnSettings. Get takes no arguments and reads no fields or outside state. Each call
 * constructs a new list and new entries, so a caller may change the result without affecting what
 * later calls return. The list opens with the branch number and branch name, then pairs each
 * metric column with a matching "basis" column.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店月环比表列配置
    /// </summary>
    public class RptMonthOnMonthBasisBranch: IColumnSettings
    {
        /// <summary>
        /// 获取用户设置的列表项
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The 20 entries appear in list order with orderIndex values 0 through 19, so list
            // position and orderIndex agree. Inserting a column means renumbering every later
            // entry to keep that true. After the two branch columns, each metric column (formatter
            // "qty" or "amount") is followed at once by its counterpart, whose field is the metric
            // field with "basis" appended and whose formatter is "rate". For example, gift_sums
            // sits at 4 and gift_sumsbasis at 5. Every basis column is 100 or 120 wide, never
            // narrower than the metric column before it.
            List<t_sys_grid_column_setting> table = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting () {
                    // The flag value is the same literal in all 20 entries, so renaming the report
                    // means editing every copy. Sortable, hidden, checkbox and isPrint are
                    // strings, not booleans. Here every entry has sortable "1", hidden "0",
                    // checkbox "0" and isPrint "1", so all columns are sortable, shown and
                    // printed. All cells align left under centered headers. Widths are fixed
                    // pixel-style integers: 110 and 130 for the two branch columns, and 80 to 120
                    // for the rest.
                    flag="RptMonthOnMonthBasisBranch",
                    field="branch_no",
                    title="分店编号",
                    width=110,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="branch_name",
                    title="分店名称",
                    width=130,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="new_vips",
                    title="新会员数",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="new_vipsbasis",
                    title="新会员数环比",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="rate",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="gift_sums",
                    title="券发放总数",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="gift_sumsbasis",
                    title="券发放总数环比",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="rate",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="sendgift_amount",
                    title="券发放总金额",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="sendgift_amountbasis",
                    title="券发放总金额环比",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="rate",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="gift_nums",
                    title="券使用数量",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="gift_numsbasis",
                    title="券使用数量环比",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="rate",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="gift_amount",
                    title="券使用金额",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=10,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="gift_amountbasis",
                    title="券使用金额环比",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="rate",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=11,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="vipgift_nums",
                    title="会员券使用数量",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=12,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="vipgift_numsbasis",
                    title="会员券使用数量环比",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="rate",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=13,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="vipgift_amount",
                    title="会员券使用金额",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=14,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="vipgift_amountbasis",
                    title="会员券使用金额环比",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="rate",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=15,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="month_amount",
                    title="月销售额",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=16,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="month_amountbasis",
                    title="月销售额环比",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="rate",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=17,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="sale_amount",
                    title="实际销售额",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=18,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptMonthOnMonthBasisBranch",
                    field="sale_amountbasis",
                    title="实际销售额环比",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="rate",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=19,
                    editable="",
                    operId=""
                }
            };

            // The list is built only from literals, with no input or stored setting consulted, so
            // every call returns the same 20 columns in the same order. It is never null or empty.
            // Per-user choices, if any, are not applied here despite the summary's wording; what
            // comes back is always this fixed default set.
            return table;
        }
    }
}
