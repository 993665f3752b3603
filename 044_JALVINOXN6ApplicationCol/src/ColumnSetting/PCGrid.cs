/*
 * Defines the eight detail columns tagged PCGrid: item number, name, unit, purchase price, old and
 * new price, stock quantity and price difference. Get returns a new list on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class PCGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only price is editable, using editorAmount. item_no names the editorItem editor but
            // leaves editable empty, and the other columns use span. purchase_price and old_price
            // both carry orderIndex 3, so they tie when sorted by it. item_name alone has a
            // left-aligned header, and the money columns are right-aligned with the amount
            // formatter.
            var detailColumns=new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="PCGrid",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="editorItem",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PCGrid",field="item_name",title="品名",width=230,align="left",halign="left",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PCGrid",field="unit_no",title="单位",width=70,align="center",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PCGrid",field="purchase_price",title="进价",width=120,align="right",halign="center",formatter="amount",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PCGrid",field="old_price",title="旧价",width=120,align="right",halign="center",formatter="amount",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PCGrid",field="price",title="新价",width=120,align="right",halign="center",formatter="amount",editor="editorAmount",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="PCGrid",field="stock_qty",title="数量",width=120,align="right",halign="center",formatter="qty",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PCGrid",field="price_diff",title="调价差额",width=120,align="right",halign="center",formatter="amount",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
            };
            // Widths total 1000: item_no at 100, item_name at 230, unit_no at 70, and five columns
            // at 120 each.
            return detailColumns;
        }
    }
}
