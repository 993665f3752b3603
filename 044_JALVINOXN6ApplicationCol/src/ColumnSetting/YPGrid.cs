/*
 * Supplies YPGrid, the entry grid for stock counting. Each row pairs item fields with three count
 * quantities (first count, recount and sample count) and two difference columns. Get returns a
 * fresh list of eleven rows flagged "YPGrid" on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class YPGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Five rows are editable "1", each with its own editor: item_no, item_barcode (the
            // batch) and the c_qty, f_qty and m_qty counts. cf_diversity and m_diversity are set
            // editable "0" and use edNumberFormatSpan. The differences are therefore shown with
            // the "qty" formatter but not typed in; this class sets only how they are displayed,
            // not their values.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                { new t_sys_grid_column_setting {flag="YPGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="",editor="edBarcode",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="1",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="c_qty",title="初盘数量",width=79,align="right",halign="center",formatter="qty",editor="edCQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="1",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="f_qty",title="复盘数量",width=79,align="right",halign="center",formatter="qty",editor="edFQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="1",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="m_qty",title="抽盘数量",width=79,align="right",halign="center",formatter="qty",editor="edMQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="1",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="cf_diversity",title="初复盘差异",width=79,align="right",halign="center",formatter="qty",editor="edNumberFormatSpan",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="0",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="m_diversity",title="复抽盘差异",width=79,align="right",halign="center",formatter="qty",editor="edNumberFormatSpan",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="0",operId=""}},
                { new t_sys_grid_column_setting {flag="YPGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""}},
            };
            // unit_no is declared last with orderIndex 12, after m_diversity at 9, which leaves 10
            // and 11 free. If rows are sorted by orderIndex, the unit column still lands last. No
            // row here sets sortable, and the trailing comma adds no element.
            return list;
        }
    }
}
