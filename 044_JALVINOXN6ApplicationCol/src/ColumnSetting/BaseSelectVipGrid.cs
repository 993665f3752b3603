/*
 * Provides three fixed grid columns, id, card_no and name, for the flag "BaseSelectVipGrid"
 * through IColumnSettings.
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
    public class BaseSelectVipGrid : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry sets sortable to "1", where several sibling providers leave it empty.
            // All three columns are 80 wide and left-aligned with checkbox "0", and orderIndex
            // follows list position from 0 to 2.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BaseSelectVipGrid",field="id",title="会员ID",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipGrid",field="card_no",title="会员卡号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BaseSelectVipGrid",field="name",title="会员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
            };
            return list;
        }

    }
}
