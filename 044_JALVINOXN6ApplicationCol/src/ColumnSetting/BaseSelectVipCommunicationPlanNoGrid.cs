/*
 * Provides three fixed grid columns for the flag "BaseSelectVipCommunicationPlanNoGrid" through
 * IColumnSettings: plan number, plan name and approve_flag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectVipCommunicationPlanNoGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex follows list position from 0 to 2. approve_flag is the only column that
            // names a formatter, "planApproveStatus", so renaming that string changes which
            // formatter name the grid's consumer receives.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BaseSelectVipCommunicationPlanNoGrid",field="plan_no",title="方案编号",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipCommunicationPlanNoGrid",field="plan_name",title="方案名称",width=150,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipCommunicationPlanNoGrid",field="approve_flag",title="方案状态",width=100,align="left",halign="center",formatter="planApproveStatus",editor="",sortable="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
            };
            return list;
        }

    }
}
