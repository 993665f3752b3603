/*
 * Supplies the column layout for the RptDayProfitAnalysisBrand grid. Each entry is built through
 * the t_sys_grid_column_setting constructor from an order index and a Column value, and the
 * finished list is then tagged with the grid name.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{

    //RptDayProfitAnalysisBrand
    public class RptDayProfitAnalysisBrand: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each entry takes its starting values from the constructor, and the braces apply
            // overrides after it runs: branch_name gets a new title and shop_name is hidden with
            // "1".
            var columnList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(0, Column.report_id){ },
                new t_sys_grid_column_setting(1, Column.branch_name){ title= "分店" },
                new t_sys_grid_column_setting(2, Column.work_date){ },
                new t_sys_grid_column_setting(3, Column.shop_name){ hidden="1" },
                new t_sys_grid_column_setting(4, Column.profit_type_name){ },
                new t_sys_grid_column_setting(5, Column.sale_qty){ },
                new t_sys_grid_column_setting(6, Column.sale_amt){ },
                new t_sys_grid_column_setting(7, Column.war_eff_amt_tax){ },
                new t_sys_grid_column_setting(8, Column.entryman){ },
                new t_sys_grid_column_setting(13, Column.profit_per){ }
            };

            // Runs only after the list is complete, so every entry is passed to GridFlag together
            // with the grid name string.
            t_sys_grid_column_settingEx.GridFlag(columnList, "RptDayProfitAnalysisBrand");

            return columnList;
        }
    }
}
