/*
 * Defines the editable line grid YDGrid. Get returns seven fresh t_sys_grid_column_setting rows
 * flagged "YDGrid", for item number, self-assigned code, name, unit, spec, case count and
 * quantity. No state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class YDGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only item_no, large_qty and real_qty set editable "1", and each names its own
            // editor: edItemNoText, edLargeQtyNumber and edRealQtyNumber. The other four use
            // editor "span" with editable left empty. No row in this grid sets sortable, and the
            // two count columns use the "qty" formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                { new t_sys_grid_column_setting {flag="YDGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""}},
                { new t_sys_grid_column_setting {flag="YDGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="1",operId=""}},
                { new t_sys_grid_column_setting {flag="YDGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="1",operId=""}}
            };
            // orderIndex skips 2 (its values are 0, 1 and 3–7); YPGrid fills that slot with its
            // batch column. Widths total 689: 105+103+196+44+75+87+79.
            return list;
        }
    }
}
