/*
 * Defines the grid column layout for the RptItemPayWayDetail report. It covers warehouse, document
 * number, sale way, item identity and size, sold quantity, payment way and name, payment share,
 * allocated amount, supplier, brand, three class levels and reference tax rate. Get creates
 * twenty-five t_sys_grid_column_setting entries, all tagged with the same flag, and returns them
 * in a fresh list; rendering is left to the caller. Compared with RptItemPayWaySum, this layout
 * adds six columns: branch_no, branch_name, flow_no, sell_way, sale_qnty and sale_money_rate. The
 * fields the two layouts share keep the same title, width, alignment and formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; all column data is rebuilt inside Get.
    /// </summary>
    public class RptItemPayWayDetail : IColumnSettings
    {
        /// <summary>
        /// Uses only literals and takes no input, so every call yields lists with equal content.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() 
                                              {
                                             new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="branch_no", title="仓库编号", width=110, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=1, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="branch_name", title="仓库名称", width=110, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=2, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="flow_no", title="单号", width=150, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=3, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="sell_way", title="销售方式", width=110, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=4, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="item_no", title="货号", width=110, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=5, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="item_subno", title="自编码", width=110, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=6, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="item_name", title="品名", width=130, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=7, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="item_size", title="规格", width=60, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=8, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="unit_no", title="单位", width=60, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=9, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="sale_qnty", title="销售数量", width=90, align="right", halign="center",formatter="qty",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=14, operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="pay_way", title="付款方式", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=17, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="pay_name", title="付款方式名称", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=18, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="sale_money_rate", title="付款占比", width=90, align="right", halign="center",formatter="rate",editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=20, operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="assign_amount", title="分摊金额", width=80, align="right", halign="center",formatter="amount",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=21, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="supcust_no", title="供应商编号", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=22, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="sup_name", title="供应商名称", width=130, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=23, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="item_brand", title="品牌编码", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=24, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="item_brandname", title="品牌名称", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=25, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="item_clsno", title="大类编码", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=26, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="item_clsname", title="大类名称", width=100, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=27, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="mid_item_clsno", title="中类编码", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=28, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="mid_item_clsname", title="中类名称", width=100, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=29, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="lit_item_clsno", title="小类编码", width=80, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=30, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="lit_item_clsname", title="小类名称", width=100, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=31, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemPayWayDetail", field="sale_tax", title="参考税率", width=80, align="right", halign="center",formatter="rate",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=32, editable="", operId="" }
                                            };
            // Each call hands back its own list and entries, so changes a caller makes do not
            // carry into later calls.
            return lst;
        }
    } 
}
