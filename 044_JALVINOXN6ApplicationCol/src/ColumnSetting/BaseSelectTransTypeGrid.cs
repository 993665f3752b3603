/*
 * Provides two fixed grid columns, id and name, for the flag "BaseSelectTransTypeGrid" through
 * IColumnSettings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Core.Security;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Client;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectTransTypeGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call; nothing is cached.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 then 1, matching list position. Both columns are 60 wide and
            // left-aligned, with centered headers.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BaseSelectTransTypeGrid",field="id",title="业务类型编号",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectTransTypeGrid",field="name",title="业务类型名称",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
            };
            return list;
        }

    }
}
