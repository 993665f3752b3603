/*
 * Returns a new list of eight column definitions for YXGrid: item number, custom code, name, unit,
 * size, quantity, tax rate and memo. Only item_no and real_qty have editable set to "1", each with
 * its own ed-prefixed editor. The descriptive columns use the span editor. Tax and memo also carry
 * named editors, but their editable value is empty. sortable is empty on every entry.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class YXGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 3, 4, 5, 7, 13, 14, so it is not consecutive, but list order
            // and ascending orderIndex give the same sequence. Quantity and tax are right-aligned
            // and use the qty and rate formatters. All other columns are left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting(){flag="YXGrid",field="item_no",title="货号",width=125,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="YXGrid",field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXGrid",field="item_name",title="品名",width=220,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="YXGrid",field="tax",title="税率",width=52,align="right",halign="center",formatter="rate",editor="edNumberFormatTax",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };

            // The list and its entries are built again on each call, so changes to the returned
            // objects do not carry into later calls.
            return list;
        }
    }
}
