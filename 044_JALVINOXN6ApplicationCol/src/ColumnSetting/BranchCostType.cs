/*
 * Provides three fixed grid columns, code_id, code_name and memo, for the flag "BranchCostType"
 * through IColumnSettings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BranchCostType : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Apart from the flag, these entries equal those in BasicCode, so a layout change
            // meant for both must be made in both files. All three carry orderIndex 0.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BranchCostType",field="code_id",title="编码",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BranchCostType",field="code_name",title="名称",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BranchCostType",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
            };
            return list;
        }

    }
}
