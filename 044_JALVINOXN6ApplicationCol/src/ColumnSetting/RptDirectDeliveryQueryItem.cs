/*
 * Builds the default grid column layout for the item view of the direct delivery query report. It
 * produces seventeen rows tagged "RptDirectDeliveryQueryItem" and, unlike the other sets, has no
 * branch columns. The rows start with item number, name and self-assigned code, followed by
 * category, brand, supplier, spec and unit. Then come transfer-out and transfer-in quantities,
 * each in pieces and in cases, and finally the two gift quantity columns. Get keeps no state.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.DB;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 直配单查询-自定义立体查询商品
    /// 对应表[t_sys_grid_column_setting] flag = 'RptDirectDeliveryQueryItem'
    /// </summary>
    public class RptDirectDeliveryQueryItem : IColumnSettings
    {
        /// <summary>
        /// Each call builds and returns its own list, so callers can modify the result freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 4 rather than 0, the same index that item_no has in the
            // item-branch set, where the four branch columns take 0 to 3. Widths are wider for
            // identifying text: 110 for item number, self-assigned code and supplier code, 130 for
            // item name and 150 for supplier name. Short codes, spec and unit stay at 80. Every
            // column is sortable, visible, printable and not a checkbox, and only the quantity and
            // case columns use the "qty" formatter with right alignment.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="item_no", title="货号", width=110, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="item_name", title="品名", width=130, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="item_subno", title="自编码", width=110, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="item_clsno", title="类别编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="item_clsname", title="类别名称", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="item_brand", title="品牌编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="item_brandname", title="品牌名称", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="sup_no", title="供应商编码", width=110, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="sup_name", title="供应商名称", width=150, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="item_size", title="规格", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="unit_no", title="单位", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="mo_qty", title="调出数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=15, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="mo_large_qty", title="调出箱数", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=16, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="mi_qty", title="调入数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="mi_large_qty", title="调入箱数", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="send_qty_in", title="调入赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=24, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItem", field="send_qty_out", title="调出赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=25, editable="", operId=""}
            };
            // Supplier columns sit before spec and unit here, at orderIndex 11 and 12, whereas the
            // item-branch set places them after spec and unit.
            return list;
        }
    }
}
