/*
 * Describes the column layout for a report that sums member top-ups by branch and top-up item. Get
 * returns six new column settings, each tagged with the flag string RptVipTendSumQuerySaveSum.
 * Every column here has sortable "1", checkbox "0", hidden "0" and isPrint "1", and all share a
 * width of 100. No state is kept between calls, so each call yields an independent list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipTendSumQuerySaveSum : IColumnSettings
    {
        /// <summary>
        /// Columns run branch number, branch name, item code, item name, top-up quantity and top-up
        /// amount. The quantity column uses the qty formatter and the amount column uses amount,
        /// and both are right-aligned while the four text columns are left-aligned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values are 0, 1, 2, 3, 5 and 8 as written. They still rise in list
            // order, so sorting by orderIndex keeps this sequence. A column placed between
            // existing ones could take 4, 6 or 7 without renumbering the rest.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting()
                {
                    // Every entry repeats the same flag, so rows from this list can be told apart
                    // from other reports' settings that share the t_sys_grid_column_setting type.
                    flag="RptVipTendSumQuerySaveSum",
                    field="branch_no",
                    title="分店编号",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=0
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptVipTendSumQuerySaveSum",
                    field="branch_name",
                    title="分店名称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=1
                },  
                new t_sys_grid_column_setting()
                {
                    flag="RptVipTendSumQuerySaveSum",
                    field="item_no",
                    title="充值项目",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=2
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptVipTendSumQuerySaveSum",
                    field="item_name",
                    title="项目名称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=3
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptVipTendSumQuerySaveSum",
                    field="real_qty",
                    title="充值数量",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=5
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptVipTendSumQuerySaveSum",
                    field="num1",
                    title="充值金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=8
                }
            };
            // The list is created fresh per call and nothing is cached, so the caller owns the
            // returned settings and may edit them without affecting later calls.
            return list;
        }
    }
    
}
