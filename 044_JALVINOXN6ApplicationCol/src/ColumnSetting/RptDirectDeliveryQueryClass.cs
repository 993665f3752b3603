/*
 * Builds the default grid column layout for the category view of the direct delivery query report.
 * It produces ten rows tagged "RptDirectDeliveryQueryClass": shipping and receiving branch code
 * and name, then category code and name, then the four quantity columns. The layout matches the
 * brand set row for row, except that item_clsno and item_clsname take orderIndex 4 and 5 in place
 * of the brand pair. Get keeps no state.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.DB;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 直配单查询-自定义立体查询类别
    /// 对应表[t_sys_grid_column_setting] flag = 'RptDirectDeliveryQueryClass'
    /// </summary>
    public class RptDirectDeliveryQueryClass : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on every call, so the caller owns the result and may change
        /// it without affecting other callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns are left aligned, and quantity columns are right aligned with the "qty"
            // formatter. Headers are centred. The string flags are "1" for sortable and isPrint
            // and "0" for hidden and checkbox on every row. The category name column is 80 wide,
            // narrower than the 120 given to the branch names.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="branch_no", title="发货分店编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="branch_name", title="发货分店名称", width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="d_branch_no", title="收货分店编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="d_branch_name", title="收货分店名称", width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="item_clsno", title="类别编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="item_clsname", title="类别名称", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="mo_qty", title="调出数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="mi_qty", title="调入数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="send_qty_in", title="调入赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryClass", field="send_qty_out", title="调出赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=15, editable="", operId=""}
            };
            // orderIndex runs 0 to 6, then 9, 14 and 15, the same quantity positions as the branch
            // set.
            return list;
        }
    }
}
