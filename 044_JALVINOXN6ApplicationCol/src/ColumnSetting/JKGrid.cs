/*
 * Supplies a fixed layout of eight grid columns, each a t_sys_grid_column_setting tagged with flag
 * "JKGrid". The columns cover the cashier, the payment way and name, the paid amount, the rate,
 * the RMB amount and a memo. Get keeps no state and rebuilds every row from the literals below on
 * each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    /// <summary>
    /// Implements IColumnSettings, and every row's flag value repeats the class name.
    /// </summary>
    public class JKGrid: IColumnSettings {

        /// <summary>
        /// Creates a new list and new row objects on each call, so a caller that edits the result
        /// changes only its own copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // orderIndex is not a strict sequence: cashier_id and cashier_name both use 1, no row
            // uses 5, and the rest run 2, 3, 4, 6, 7, 8 in list order. Only par_value, rate and
            // rmb_amount use the "amount" formatter and right alignment. memo leaves sortable
            // empty, while the other rows set it to "0".
            var jKGrid = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="JKGrid",field="cashier_id",title="收银员",width=100,align="left",halign="center",formatter="",editor="edCashier",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKGrid",field="cashier_name",title="收银员名称",width=140,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKGrid",field="pay_way",title="付款方式",width=100,align="left",halign="center",formatter="",editor="edPayWay",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKGrid",field="pay_name",title="付款名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKGrid",field="par_value",title="缴款金额",width=80,align="right",halign="center",formatter="amount",editor="edSheetAmt",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKGrid",field="rate",title="汇率",width=80,align="right",halign="center",formatter="amount",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKGrid",field="rmb_amount",title="人民币金额",width=80,align="right",halign="center",formatter="amount",editor="edNumberFormatSpan",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}
            };
            // The rows come back in the order they are declared, with no sorting by orderIndex.
            return jKGrid;
        }

    }
}
