/*
 * Provides three fixed grid columns, id, name and memo, for the flag "BaseSelectVipTypeGrid"
 * through IColumnSettings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectVipTypeGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call, so callers do not share entry objects.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All three columns are 60 wide and left-aligned, and orderIndex follows list position
            // from 0 to 2. The name column is titled 会员等级 (member level) rather than with a
            // generic name label.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BaseSelectVipTypeGrid",field="id",title="编码",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipTypeGrid",field="name",title="会员等级",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipTypeGrid",field="memo",title="备注",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
            };
            return list;
        }

    }
}
