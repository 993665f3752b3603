/*
 * Builds the default grid column layout for the month-on-month report without branch columns, as a
 * fixed list of t_sys_grid_column_setting entries returned by Get, which implements
 * IColumnSettings. It holds the same 18 metric and "basis" columns as RptMonthOnMonthBasisBranch,
 * with matching fields, titles, widths, formatters and orderIndex values, but drops branch_no and
 * branch_name. Get reads no state and constructs a new list on each call, so callers may change
 * the result freely. A change to a shared metric column here usually has to be repeated in the
 * branch version to keep the two reports alike.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 无分店月环比表列配置
    /// </summary>
    public class RptMonthOnMonthBasisNoBranch: IColumnSettings
    {
        /// <summary>
        /// 获取用户设置的列表项
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The 18 entries run from orderIndex 2 to 19 in list order. Indexes 0 and 1 are not
            // used, which keeps each field at the same orderIndex it has in the branch variant;
            // for example, new_vips is 2 in both. Each metric column (formatter "qty" or "amount")
            // is followed by its "basis" twin, whose field has "basis" appended and whose
            // formatter is "rate". So month_amount at 16 pairs with month_amountbasis at 17. Basis
            // columns are 100 or 120 wide.
            List<t_sys_grid_column_setting> table = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting () {
                    // Every entry carries this same flag literal, and it differs from the branch
                    // variant's flag. Copying an entry from that file means changing the flag as
                    // well, or the copy will carry the other report's flag. All 18 columns use the
                    // strings sortable "1", hidden "0", checkbox "0" and isPrint "1", with cells
                    // aligned left under centered headers.
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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
                    flag="RptMonthOnMonthBasisNoBranch",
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

            // The result comes only from the literals above, so each call returns the same 18
            // columns and never null or an empty list. No user-specific setting is read, whatever
            // the summary says, so the fixed default set is what callers receive.
            return table;
        }
    }
}
