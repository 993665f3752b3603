/*
 * Returns the four-column grid layout for the RptVipOverviewAnalysis flag, with one left-aligned
 * label column and three right-aligned count columns. Get builds a fresh list per call and keeps
 * no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员概况分析表
    /// </summary>
    public class RptVipOverviewAnalysis : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each count column names a formatter equal to its own field (vip_num, rebuy_num,
            // sleep_num) instead of a shared name like "amount" or "qty". sortable is "0" on all
            // four rows.
            List<t_sys_grid_column_setting> listSetting = new List<t_sys_grid_column_setting>
            {
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysis",field="cond_name",title="宝宝年龄段",width= 150,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysis",field="vip_num",title="新会员数",width= 100,align= "right",halign= "center",formatter= "vip_num",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysis",field="rebuy_num",title="复购",width= 100,align= "right",halign= "center",formatter= "rebuy_num",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysis",field="sleep_num",title="沉睡",width= 100,align= "right",halign= "center",formatter= "sleep_num",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 3,editable="",operId=""},
            };
            return listSetting;
        }
    }

}
