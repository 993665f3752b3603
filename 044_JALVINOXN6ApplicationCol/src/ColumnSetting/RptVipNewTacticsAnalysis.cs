/*
 * Supplies the three-column grid layout for the RptVipNewTacticsAnalysis flag, a month column
 * followed by two rate columns, and rebuilds it as a new list each time Get is called.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 新会员策略分析表
    /// </summary>
    public class RptVipNewTacticsAnalysis : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Both rate columns use the "percent" formatter with right alignment. All three
            // entries set sortable to "0", unlike the "1" used in RptVipNewSale.
            List<t_sys_grid_column_setting> listSetting = new List<t_sys_grid_column_setting>
            {
new t_sys_grid_column_setting(){flag="RptVipNewTacticsAnalysis",field="month",title="月份",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewTacticsAnalysis",field="one_percent",title="首月一购转化率",width= 120,align= "right",halign= "center",formatter= "percent",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewTacticsAnalysis",field="two_percent",title="首两月二购转化率",width= 120,align= "right",halign= "center",formatter= "percent",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 2,editable="",operId=""},

            };
            return listSetting;
        }
    }

}
