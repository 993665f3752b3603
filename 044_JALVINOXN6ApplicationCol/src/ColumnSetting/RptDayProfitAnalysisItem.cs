using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{

    /// <summary>
    /// 日毛利分析-品牌分析
    /// </summary>
    public class RptDayProfitAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Returns the grid columns for the daily gross profit report by brand. It extends the
        /// category layout with class, brand and supplier columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // branch_name keeps its preset but is retitled to a shorter heading. unit_sell_price
            // and settle_qty are listed but hidden. sale_amt is rebound to the so_qty field.
            // profit_rate sits at 18, which leaves 13 to 17 unused.
            var columnList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(0, Column.branch_no), //分店编码
                new t_sys_grid_column_setting(1, Column.branch_name){ title = "分店"}, //分店名称
                new t_sys_grid_column_setting(2, Column.oper_date), //期间
                new t_sys_grid_column_setting(3, Column.item_clscode), //类别编码
                new t_sys_grid_column_setting(4, Column.item_clsname), //类别名称
                new t_sys_grid_column_setting(5, Column.brand_no), //品牌编码
                new t_sys_grid_column_setting(6, Column.settle_qty){hidden = "1"}, //结存数量
                new t_sys_grid_column_setting(7, Column.unit_pin_price), //购进价
                new t_sys_grid_column_setting(8, Column.unit_sell_price){hidden = "1"}, //吊牌价
                new t_sys_grid_column_setting(9, Column.supcust_code), //供应商编码
                new t_sys_grid_column_setting(10, Column.supcust_name){field = "supcust_name"}, //供应商名称
                new t_sys_grid_column_setting(11, Column.settle_qty_calc), //在手数量
                new t_sys_grid_column_setting(12, Column.sale_amt){field = "so_qty"}, //零售金额
                new t_sys_grid_column_setting(18, Column.profit_rate) //毛利率
            };

            // nameof ties the flag to the class name, so these columns are stored apart from the
            // brand layout's and under the flag the item grid's controller gives its own columns.
            t_sys_grid_column_settingEx.GridFlag(columnList, nameof(RptDayProfitAnalysisItem));

            return columnList;
        }
    }
}
