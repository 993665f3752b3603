/*
 * Supplies the default column layout for a compact daily profit grid: branch, period, on-hand
 * quantity, sale amount and profit rate. Get builds six entries from Column presets, passes them
 * to GridFlag under this class's name and returns them.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 日毛利分析-侧面
    /// </summary>
    public class RptDayProfitAnalysisSide : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Order indexes run 0 to 4 and then jump to 9 for profit_rate.
            var columnList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(0, Column.branch_no), //分店编码
                new t_sys_grid_column_setting(1, Column.branch_name), //分店名称
                new t_sys_grid_column_setting(2, Column.oper_date), //期间
                new t_sys_grid_column_setting(3, Column.settle_qty_calc), //在手数量
                new t_sys_grid_column_setting(4, Column.sale_amt), //零售金额
                new t_sys_grid_column_setting(9, Column.profit_rate) //毛利率
            };

            // nameof ties the flag name to the class name, even after a rename.
            t_sys_grid_column_settingEx.GridFlag(columnList, nameof(RptDayProfitAnalysisSide));

            return columnList;
        }
    }
}
