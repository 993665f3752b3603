/*
 * Describes the seven columns of a branch member recharge summary report: branch code and name,
 * scheme type and name, total recharge count, total recharge amount and amount actually received.
 * Get is the single IColumnSettings member. It takes no input, keeps no state and builds every
 * entry from literals, so the result is the same on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店会员充值统计表
    /// </summary>
    public class RptJCQueryBranchRechargeSum : IColumnSettings
    {
        /// <summary>
        /// 分店会员充值统计表
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first four columns match the consumption summary's and leave sortable and
            // checkbox as empty strings, as real_money does; tot_num and tot_money set both to
            // "0". tot_num is left-aligned and uses the formatter name "orderCount1", while
            // tot_money and real_money are right-aligned and use "amount". orderIndex follows list
            // position 0 to 6, and widths total 780 (110 + 120 × 4 + 80 + 110).
            var result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                    // All seven entries share this flag literal, which matches the class name. Any
                    // new column must repeat it exactly to keep one flag value across the list.
                    flag = "RptJCQueryBranchRechargeSum",
                    field = "branch_no",
                    title = "门店编码",
                    width=110,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptJCQueryBranchRechargeSum",
                    field = "branch_name",
                    title = "门店名称",
                    width=120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptJCQueryBranchRechargeSum",
                    field = "server_id",
                    title = "方案类型",
                    width=120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptJCQueryBranchRechargeSum",
                    field = "server_name",
                    title = "方案名称",
                    width=120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptJCQueryBranchRechargeSum",
                    field = "tot_num",
                    title = "充值总次数",
                    width=80,
                    align = "left",
                    halign = "center",
                    formatter = "orderCount1",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptJCQueryBranchRechargeSum",
                    field = "tot_money",
                    title = "充值总金额",
                    width=110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptJCQueryBranchRechargeSum",
                    field = "real_money",
                    title = "实收金额",
                    width=120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable ="",
                    operId="",
                },
            };
            // The seven-entry list is built afresh on each call and is never null, so it belongs
            // to the caller. Edits to it are not seen by later calls.
            return result;
        }
    }
}
