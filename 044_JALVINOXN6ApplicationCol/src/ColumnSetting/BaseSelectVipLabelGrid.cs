/*
 * Provides two fixed grid columns, id and name, for the flag "BaseSelectVipLabelGrid" through
 * IColumnSettings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectVipLabelGrid : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list per call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Both columns are 90 wide and left-aligned, and orderIndex follows list position, 0
            // then 1.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BaseSelectVipLabelGrid",field="id",title="编码",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipLabelGrid",field="name",title="名称",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
            };
            return list;
        }

    }
}
