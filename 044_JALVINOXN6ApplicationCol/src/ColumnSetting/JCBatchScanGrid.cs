/*
 * Provides six fixed grid columns for the flag "JCBatchScanGrid" through IColumnSettings. Branch
 * and box number come first, followed by the same item, quantity, success and reason columns that
 * BatchScanGrid defines.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class JCBatchScanGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex follows list position from 0 to 5 with no gaps or repeats, and branch_no,
            // box_no and item_no are each 125 wide. real_qty is right-aligned with formatter
            // "qty", and every column sets sortable "1" and leaves checkbox empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="JCBatchScanGrid",field="branch_no",title="分店",width=125,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="JCBatchScanGrid",field="box_no",title="箱号",width=125,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="JCBatchScanGrid",field="item_no",title="货号",width=125,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="JCBatchScanGrid",field="real_qty",title="数量",width=103,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="JCBatchScanGrid",field="isSuccess",title="是否成功",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="JCBatchScanGrid",field="reason",title="原因",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
            };
            return list;
        }

    }
}
