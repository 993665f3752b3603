/*
 * Provides two fixed grid columns, id and name, for the flag "BaseSelectVisitSubject" through
 * IColumnSettings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectVisitSubject : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Both columns are 60 wide and left-aligned, and orderIndex follows list position, 0
            // then 1.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BaseSelectVisitSubject",field="id",title="主题编号",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVisitSubject",field="name",title="主题名称",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
            };
            return list;
        }

    }
}
