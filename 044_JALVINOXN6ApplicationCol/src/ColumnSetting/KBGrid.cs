/*
 * Supplies a fixed layout of eight grid columns tagged "KBGrid". The columns cover the item code
 * and name, the old and new purchase price, a price_balance column, the purchase batch, and the
 * kb_qty and kb_amt values. Get keeps no state and returns new rows on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    /// <summary>
    /// Implements IColumnSettings, and the flag in each row repeats the class name.
    /// </summary>
    public class KBGrid: IColumnSettings {

        /// <summary>
        /// Allocates the list and its rows inside the call, so each caller receives an independent
        /// copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // orderIndex runs 1 through 8 without gaps, in the same order as the list. Every row
            // has sortable "0" and an empty editable. kb_qty is the only right-aligned column, and
            // the amount-formatted columns are left-aligned. item_name, price_balance and kb_amt
            // use the "span" editor, while the other rows name specific editors such as
            // edNewPriceNumber.
            var kBGrid = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="KBGrid",field="item_no",title="商品编码",width=120,align="left",halign="center",formatter="",editor="edItemNoText",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBGrid",field="item_name",title="商品名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBGrid",field="old_price",title="原进价",width=80,align="left",halign="center",formatter="amount",editor="edPriceNumber",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBGrid",field="new_price",title="现进价",width=80,align="left",halign="center",formatter="amount",editor="edNewPriceNumber",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBGrid",field="price_balance",title="差额",width=80,align="left",halign="center",formatter="amount",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBGrid",field="item_barcode",title="采购批次",width=120,align="left",halign="center",formatter="",editor="edBarcode",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBGrid",field="kb_qty",title="扣补数量",width=80,align="right",halign="center",formatter="qty",editor="edKbQtyNumber",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBGrid",field="kb_amt",title="扣补金额",width=80,align="left",halign="center",formatter="amount",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}
            };
            // Returns the rows in declaration order.
            return kBGrid;
        }

    }
}
