/*
 * Provides the default grid layout for the by-profit view of a sales summary and gross profit
 * report, with three columns: branch number, branch name and sale date. Every property of each
 * entry, its flag included, is written out in an object initializer. No helper adds a flag or
 * fills defaults afterwards, so what the grid gets is exactly these literals.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售汇总与毛利分析-按毛利
    /// </summary>
    public class RptDaySumAndGrossProfitAnalysisProfit : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new entries, so edits a caller makes never reach the
        /// next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 2 and matches list position. Only the date column is sortable
            // ("1"). The branch columns align left and the date is centered, while every header is
            // centered and every column is printable.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // The flag literal matches the class name but is not produced by nameof, so
                    // renaming the class leaves it unchanged; all three entries carry the same
                    // value.
                    flag = "RptDaySumAndGrossProfitAnalysisProfit",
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
                    flag = "RptDaySumAndGrossProfitAnalysisProfit",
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
                    flag = "RptDaySumAndGrossProfitAnalysisProfit",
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
                }

            };
            // The list is returned in written order.
            return list;
        }


    }
}
