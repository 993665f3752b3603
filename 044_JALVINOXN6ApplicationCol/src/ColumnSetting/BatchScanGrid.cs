/*
 * Provides four fixed grid columns for the flag "BatchScanGrid" through IColumnSettings: item
 * number, quantity, a success flag and a reason.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BatchScanGrid : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // real_qty is right-aligned and names the formatter "qty", the only formatter in this
            // set, and every column sets sortable "1". JCBatchScanGrid repeats these four columns
            // after its branch_no and box_no columns.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BatchScanGrid",field="item_no",title="货号",width=125,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchScanGrid",field="real_qty",title="数量",width=103,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchScanGrid",field="isSuccess",title="是否成功",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchScanGrid",field="reason",title="原因",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
            };
            return list;
        }

    }
}
