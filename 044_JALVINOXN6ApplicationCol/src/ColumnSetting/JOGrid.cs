/*
 * Supplies a fixed layout of fifteen grid columns tagged "JOGrid" for item rows. The columns cover
 * the item code, sub code, batch barcode, name, unit and size, the supplier code and name, box and
 * unit quantities, production and valid dates, memo, origin and a third-party code. Unlike the
 * query layouts shown, six rows set editable to "1" and most rows name an editor. Get keeps no
 * state, builds new rows on each call and returns them in declaration order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    /// <summary>
    /// Implements IColumnSettings, and the flag in every row repeats the class name.
    /// </summary>
    public class JOGrid: IColumnSettings {

        /// <summary>
        /// Returns a freshly built list on every call, so edits a caller makes to widths, flags or
        /// order stay with that caller's copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // editable is "1" on item_no, item_barcode, large_qty, real_qty, produce_date and
            // valid_date, and empty on the rest. Declaration order and orderIndex differ at the
            // end: memo has orderIndex 25 but is listed before product_area (20) and item_supcust
            // (21). Indexes 10 to 14 and 17 to 19 are unused. item_supcust is the only row with
            // hidden "1" and isPrint "0". sup_no and sup_name have no editor and sortable "0".
            // sup_name uses the doSupName formatter and valid_date uses outOfDate.
            var jOGrid = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="JOGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="",editor="edBarcode",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="sup_no",title="供应商编码",width=176,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="sup_name",title="供应商",width=176,align="left",halign="center",formatter="doSupName",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="produce_date",title="生产日期",width=120,align="left",halign="center",formatter="",editor="edProduceDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="outOfDate",editor="edValidDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="product_area",title="产地",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOGrid",field="item_supcust",title="第三方编码",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=21,editable="",operId=""}
            };
            // The list is returned as declared, so a consumer that wants orderIndex order must
            // sort it, for example moving memo (25) after item_supcust (21).
            return jOGrid;
        }

    }
}
