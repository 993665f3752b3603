/*
 * Describes the six columns of a branch member consumption summary report: branch code and name,
 * scheme type and scheme name, then consumption count and consumption amount. Get is the class's
 * only member and its IColumnSettings implementation. It builds the columns anew on every call
 * from fixed values, with no input and no shared state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店会员消费统计表
    /// </summary>
    public class RptJCQueryBranchConsumSum : IColumnSettings
    {
        /// <summary>
        /// 分店会员消费统计表
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the layouts that mark every column sortable "1" and checkbox "0", this one
            // leaves sortable and checkbox as empty strings on five entries and sets them to "0"
            // only on tot_num; hidden is "0" and isPrint is "1" throughout. The two numeric
            // columns, tot_num and real_money, are right-aligned and the rest are left-aligned.
            // Only real_money names a formatter, "amount". orderIndex matches list position 0 to
            // 5, and widths total 670 (110 + 120 × 4 + 80).
            var result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                    // Each entry uses this literal, which equals the class name. Keep it identical
                    // on any added column so the list holds a single flag value.
                    flag = "RptJCQueryBranchConsumSum",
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
                    flag = "RptJCQueryBranchConsumSum",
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
                    flag = "RptJCQueryBranchConsumSum",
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
                    flag = "RptJCQueryBranchConsumSum",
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
                    flag = "RptJCQueryBranchConsumSum",
                    field = "tot_num",
                    title = "消费次数",
                    width=80,
                    align = "right",
                    halign = "center",
                    formatter = "",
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
                    flag = "RptJCQueryBranchConsumSum",
                    field = "real_money",
                    title = "消费金额",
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
                    orderIndex = 5,
                    editable ="",
                    operId="",
                },
            };
            // A new list with new entries is returned on every call, never null and always six
            // entries long. Callers may therefore alter it without affecting other callers or
            // later calls.
            return result;
        }
    }
}
