/*
 * Defines the grid column layout for the RptItemPayWaySum report. It covers item identity and
 * size, payment way and name, allocated amount, supplier, brand, three class levels and reference
 * tax rate. Get creates nineteen column entries, all flagged RptItemPayWaySum, and returns them in
 * a new list. These entries match the same fields in RptItemPayWayDetail in title, width,
 * alignment and formatter. They leave out the warehouse, document, sale way, quantity and payment
 * share columns, and number orderIndex on their own.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Carries no fields; Get is its whole behaviour.
    /// </summary>
    public class RptItemPayWaySum : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads only literals, so repeated calls give lists with equal content.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex climbs with list position yet skips numbers: 1 to 5, then 12, 13 and 15
            // through 26. So pay_way, at position 5, has orderIndex 12, and sale_tax, at position
            // 18, has orderIndex 26. Only assign_amount and sale_tax are right-aligned with a
            // formatter (amount and rate). All nineteen columns are sortable, visible, printable
            // and not checkbox columns.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() 
                                              {
                                             new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="item_no", title="货号", width=110, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=1, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="item_subno", title="自编码", width=110, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=2, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="item_name", title="品名", width=130, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=3, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="item_size", title="规格", width=60, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=4, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="unit_no", title="单位", width=60, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=5, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="pay_way", title="付款方式", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=12, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="pay_name", title="付款方式名称", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=13, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="assign_amount", title="分摊金额", width=80, align="right", halign="center",formatter="amount",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=15, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="supcust_no", title="供应商编号", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=16, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="sup_name", title="供应商名称", width=130, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=17, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="item_brand", title="品牌编码", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=18, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="item_brandname", title="品牌名称", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=19, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="item_clsno", title="大类编码", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=20, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="item_clsname", title="大类名称", width=100, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=21, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="mid_item_clsno", title="中类编码", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=22, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="mid_item_clsname", title="中类名称", width=100, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=23, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="lit_item_clsno", title="小类编码", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=24, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="lit_item_clsname", title="小类名称", width=100, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=25, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWaySum", field="sale_tax", title="参考税率", width=80, align="right", halign="center",formatter="rate",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=26, editable="", operId="" }
                                            };
            // Each call returns its own list and entries, so editing the result leaves later calls
            // unaffected.
            return lst;
        }
    }
}
