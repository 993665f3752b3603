/*
 * Provides the default grid layout for the summary view of the sales summary and gross profit
 * report. It starts with branch number, branch name and sale date, then adds sale, return, gift
 * and subtotal quantity columns. Get writes every entry out in full with the same literal flag and
 * returns a new list; no helper stamps flags or fills defaults afterwards. The first three entries
 * match those of the by-profit view property for property except the flag, so both views open with
 * the same leading columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售汇总与毛利分析-汇总分析
    /// </summary>
    public class RptDaySumAndGrossProfitAnalysisSum : IColumnSettings
    {
        /// <summary>
        /// Each call builds new entries, so a caller may change the returned list without affecting
        /// later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 2, 3, 5, 7, 9. After sale_qty the quantity columns skip every
            // other number, so list position and orderIndex part ways; the fifth entry, ret_qty,
            // sits at position 4 with orderIndex 5. The four quantity columns align right and use
            // the "amount" formatter name. They also leave sortable and checkbox as empty strings,
            // where the first three entries use "0" or "1".
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // The literal flag equals the class name but is not written with nameof, so a
                    // rename does not change it; all seven entries repeat the same value.
                    flag = "RptDaySumAndGrossProfitAnalysisSum",
                    field = "branch_no",
                    title = "分店编号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex =0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDaySumAndGrossProfitAnalysisSum",
                    field = "branch_name",
                    title = "分店名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex =1,
                    editable = "",
                    operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptDaySumAndGrossProfitAnalysisSum",
                    field = "oper_date",
                    title = "销售时间",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDaySumAndGrossProfitAnalysisSum",
                    field = "sale_qty",
                    title = "销售数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex =3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDaySumAndGrossProfitAnalysisSum",
                    field = "ret_qty",
                    title = "退货数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex =5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDaySumAndGrossProfitAnalysisSum",
                    field = "giv_qty",
                    title = "赠送数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex =7,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDaySumAndGrossProfitAnalysisSum",
                    field = "sum_qty",
                    title = "数量小计",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex =9,
                    editable = "",
                    operId = ""
                }

            };
            // The entries are returned in written order, which is also ascending orderIndex.
            return list;
        }


    }
}
