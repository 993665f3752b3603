/*
 * Provides three fixed grid columns for the flag "BaseSelectVipCommunicationModelNoGrid" through
 * IColumnSettings: model number, model name and valid days.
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
    public class BaseSelectVipCommunicationModelNoGrid : IColumnSettings
    {
        /// <summary>
        /// Builds a new list per call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex follows list position from 0 to 2. valid_days is the only right-aligned
            // column; the other two are left-aligned. Each entry sets checkbox to "0", where
            // several sibling providers leave it empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BaseSelectVipCommunicationModelNoGrid",field="model_no",title="模板编号",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipCommunicationModelNoGrid",field="model_name",title="模板名称",width=150,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipCommunicationModelNoGrid",field="valid_days",title="任务有效天数",width=100,align="right",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
            };
            return list;
        }

    }
}
