/*
 * Provides two fixed grid columns, id and name, for the flag "BaseSelectVipTagGrid" through
 * IColumnSettings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectVipTagGrid : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list per call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The name column is 100 wide against 60 for id, and orderIndex follows list position,
            // 0 then 1.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BaseSelectVipTagGrid",field="id",title="编码",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipTagGrid",field="name",title="标签名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
            };
            return list;
        }

    }
}
