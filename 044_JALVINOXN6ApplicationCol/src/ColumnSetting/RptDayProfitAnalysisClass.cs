/*
 * Builds the default grid column layout for a per-branch, per-category daily profit report, from
 * branch and period through category code, quantities and purchase price to sale amount and profit
 * rate. Get creates the entries from Column presets and then hands the finished list to GridFlag
 * under this class's name.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 日毛利分析-大类
    /// </summary>
    public class RptDayProfitAnalysisClass : IColumnSettings
    {
        /// <summary>
        /// Each call returns a new list, so a caller that edits it does not change what later calls
        /// return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Order indexes run 0 to 8 and then jump to 13 for profit_rate. Object initializers
            // such as hidden = "1" run after the constructor, so they replace whatever the
            // constructor set for that property.
            var columnList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(0, Column.branch_no), //分店编码
                new t_sys_grid_column_setting(1, Column.branch_name), //分店名称
                new t_sys_grid_column_setting(2, Column.oper_date), //期间
                new t_sys_grid_column_setting(3, Column.settle_qty_inhand){hidden = "1"}, //在手数量
                new t_sys_grid_column_setting(4, Column.item_clsno), //类别编码
                new t_sys_grid_column_setting(5, Column.settle_qty){hidden = "1"}, //结存数量
                new t_sys_grid_column_setting(6, Column.unit_pin_price), //购进价
                new t_sys_grid_column_setting(7, Column.settle_qty_calc), //在手数量
                new t_sys_grid_column_setting(8, Column.sale_amt){field = "so_qty"}, //零售金额
                new t_sys_grid_column_setting(13, Column.profit_rate), //毛利率
            };

            // nameof keeps the string passed here equal to the class name, even after a rename.
            t_sys_grid_column_settingEx.GridFlag(columnList, nameof(RptDayProfitAnalysisClass));

            // The list goes back in written order, which is also ascending order index.
            return columnList;
        }
    }
}
