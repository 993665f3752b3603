/*
 * Builds the default grid column layout for the brand view of the direct delivery query report. It
 * produces ten rows tagged "RptDirectDeliveryQueryBrand": shipping and receiving branch code and
 * name, then brand code and name, then the four quantity columns. The shape matches the branch and
 * category sets, with the brand pair placed at orderIndex 4 and 5, between the branch columns and
 * the quantities. Get keeps no state and can be called at any time.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.DB;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 直配单查询-自定义立体查询品牌
    /// 对应表[t_sys_grid_column_setting] flag = 'RptDirectDeliveryQueryBrand'
    /// </summary>
    public class RptDirectDeliveryQueryBrand : IColumnSettings
    {
        /// <summary>
        /// Allocates and returns a fresh list on each call, so no rows are shared between callers
        /// and changes made by one caller do not carry over.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths follow the same pattern as the other sets: 80 for codes, 120 for branch names
            // and 90 for quantities. The brand name column is only 80 wide. formatter, editor,
            // styler, editable and operId are empty strings, except that quantity columns use the
            // "qty" formatter. The flags hold the strings "1" and "0", making every column
            // sortable, visible, printable and not a checkbox.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="branch_no", title="发货分店编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="branch_name", title="发货分店名称", width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="d_branch_no", title="收货分店编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="d_branch_name", title="收货分店名称", width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="item_brand", title="品牌编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="item_brandname", title="品牌名称", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="mo_qty", title="调出数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="mi_qty", title="调入数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="send_qty_in", title="调入赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBrand", field="send_qty_out", title="调出赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""}
            };
            // The gift quantity columns here carry orderIndex 13 and 14, one lower than the 14 and
            // 15 used in the branch and category sets. mo_qty and mi_qty keep 6 and 9 in all three
            // sets.
            return list;
        }
    }
}
