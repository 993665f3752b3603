/*
 * Supplies the fixed column layout for the grid whose flag is "DZQueryGrid", as an IColumnSettings
 * implementation. Get builds eight t_sys_grid_column_setting entries in display order, each naming
 * a field, header title, width, alignment and optional formatter. The same list is returned as
 * objects, not serialized.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Core;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 对账查询
    /// </summary>
    public class DZQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Get creates a new list on every call, so a caller can change or reorder its result
        /// without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries appear in the same order as their orderIndex values, which run 0 through 7
            // with no gaps.
            var jsonString = new List<t_sys_grid_column_setting>{
 new t_sys_grid_column_setting {
// Every entry carries this same flag. Flags such as sortable and hidden are strings ("1", "0" or
// empty), not booleans. The memo column is the only one with sortable left empty.
flag="DZQueryGrid",
field="sheet_no",
title="单号",
width=150,
align="left",
halign="center",
formatter="sheetNo",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=0,
editable="",
operId=""
},
 new t_sys_grid_column_setting {
flag="DZQueryGrid",
field="approved",
title="审核状态",
width=68,
align="center",
halign="center",
formatter="approved",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=1,
editable="",
operId=""
},
 new t_sys_grid_column_setting {
flag="DZQueryGrid",
field="sheet_amt",
title="单据金额",
width=118,
align="right",
halign="center",
formatter="amount",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=2,
editable="",
operId=""
},
 new t_sys_grid_column_setting {
flag="DZQueryGrid",
field="supcust_name",
title="供应商",
width=176,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=3,
editable="",
operId=""
},
 new t_sys_grid_column_setting {
flag="DZQueryGrid",
field="oper_name",
title="操作员",
width=68,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=4,
editable="",
operId=""
},
 new t_sys_grid_column_setting {
flag="DZQueryGrid",
field="oper_date",
title="操作日期",
width=160,
align="left",
halign="center",
formatter="datetime",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=5,
editable="",
operId=""
},
 new t_sys_grid_column_setting {
flag="DZQueryGrid",
field="approve_name",
title="审核人",
width=68,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=6,
editable="",
operId=""
},
 new t_sys_grid_column_setting {
flag="DZQueryGrid",
field="memo",
title="备注",
width=172,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=7,
editable="",
operId=""
},
            };
            // All eight entries are returned in one list.
            return jsonString;
        }
    }
}
