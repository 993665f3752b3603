/*
 * Returns four column settings for the chart grid tagged "ChartSaleBrandRateAmtAnalysis" from
 * IColumnSettings.Get, building the list anew on each call. The records match
 * ChartSaleClsRateAmtAnalysis except for the flag and the first two field and title values.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ChartSaleBrandRateAmtAnalysis: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex skips 3 (0, 1, 2, 4), so rate sits at list position 3 but carries index
            // 4. All four records set sortable "1" and checkbox "0". so_amt and rate are
            // right-aligned and use the amt and percent formatters.
            var demos = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){
                    flag= "ChartSaleBrandRateAmtAnalysis", field ="item_brand", title ="品牌编码", width =150, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =0, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "ChartSaleBrandRateAmtAnalysis", field ="item_brandname", title ="品牌名称", width =200, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =1, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "ChartSaleBrandRateAmtAnalysis", field ="so_amt", title ="销售金额", width =150, align ="right", halign ="center", formatter ="amt", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =2, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "ChartSaleBrandRateAmtAnalysis", field ="rate", title ="销售占比", width =110, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =4, editable ="", operId ="" },
            };

            return demos;
        }
    }
}
