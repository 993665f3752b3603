/*
 * Returns four column settings for the chart grid tagged "ChartSaleClsRateAmtAnalysis" from
 * IColumnSettings.Get, with a fresh list on each call. The set mirrors
 * ChartSaleBrandRateAmtAnalysis except that the first two fields are item_clsno and item_clsname.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ChartSaleClsRateAmtAnalysis: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // As in the brand variant, orderIndex goes 0, 1, 2, 4, so rate carries index 4 at list
            // position 3. Every record is sortable "1" with checkbox "0", and only so_amt and rate
            // are right-aligned, using the amt and percent formatters.
            var demos = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){
                    flag= "ChartSaleClsRateAmtAnalysis", field ="item_clsno", title ="类别编码", width =150, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =0, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "ChartSaleClsRateAmtAnalysis", field ="item_clsname", title ="类别名称", width =200, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =1, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "ChartSaleClsRateAmtAnalysis", field ="so_amt", title ="销售金额", width =150, align ="right", halign ="center", formatter ="amt", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =2, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "ChartSaleClsRateAmtAnalysis", field ="rate", title ="销售占比", width =110, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =4, editable ="", operId ="" },
            };

            return demos;
        }
    }
}
