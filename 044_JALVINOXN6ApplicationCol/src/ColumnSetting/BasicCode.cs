/*
 * Provides three fixed grid columns, code_id, code_name and memo, for the flag "BasicCode" through
 * IColumnSettings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BasicCode : IColumnSettings
    {
        /// <summary>
        /// Builds a new list per call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // These columns match BranchCostType field for field except for the flag. All three
            // share orderIndex 0, so list position alone orders them; code_id is centered and the
            // other two are left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BasicCode",field="code_id",title="编码",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasicCode",field="code_name",title="名称",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasicCode",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
            };
            return list;
        }

    }
}
