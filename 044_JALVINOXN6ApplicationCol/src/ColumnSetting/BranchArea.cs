/*
 * Provides two fixed grid columns, branch_clsno and branch_clsname, for the flag "BranchArea"
 * through IColumnSettings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BranchArea : IColumnSettings
    {
        /// <summary>
        /// Builds a new list per call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Both entries share orderIndex 0, so list position alone orders them. The code column
            // is centered at width 160, and the name column is left-aligned at width 190.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BranchArea",field="branch_clsno",title="编码",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BranchArea",field="branch_clsname",title="名称",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
            };
            return list;
        }

    }
}
