/*
 * Supplies the default column layout for a query grid of sheet records. Get builds ten
 * t_sys_grid_column_setting rows, one per displayed field, each tagged with the flag
 * FruitPickingListQueryGrid, and returns them. Each call constructs a new list and new row
 * objects, so a caller can alter what it gets without changing what the next call returns. The
 * class holds no state and reads nothing beyond its own literal values.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 鲜果提货单据查询
    /// 表格设置
    /// </summary>
    public class FruitPickingListQueryGrid : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows run with orderIndex 0 through 9 in list order. Every row is sortable "1",
            // hidden "0", checkbox "0" and isPrint "1". Only sheet_num is right-aligned, paired
            // with the qty formatter, and the two date columns take the date formatter at width
            // 120. The width values total 1110 (150+80+150+80+80+80+120+100+120+150), which is the
            // sum that changes when a column is widened or added.
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="approved",title="审核状态",width=80,align="left",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="branch_no",title="分店编码",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="sheet_num",title="引单数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="oper_id",title="操作员",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="oper_date",title="操作日期",width=120,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="confirm_manName",title="审核人",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="work_date",title="审核日期",width=120,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FruitPickingListQueryGrid",field="memo",title="备注",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},


            };
            // The list is returned directly and nothing is cached, so edits to the literals above
            // take effect on the next call.
            return entitys;
        }
    }
}
