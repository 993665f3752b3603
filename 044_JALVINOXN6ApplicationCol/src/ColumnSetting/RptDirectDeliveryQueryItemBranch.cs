/*
 * Builds the default grid column layout for the combined item-and-branch view of the direct
 * delivery query report. It produces twenty-one rows tagged "RptDirectDeliveryQueryItemBranch".
 * The four shipping and receiving branch columns come first, at orderIndex 0 to 3. Then come the
 * item description columns from item number through supplier, and then quantities in pieces and
 * cases for each direction plus the two gift quantities. Get is the only member, keeps no state
 * and can be called at any time.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.DB;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 直配单查询-自定义立体查询商品+分店
    /// 对应表[t_sys_grid_column_setting] flag = 'RptDirectDeliveryQueryItemBranch'
    /// </summary>
    public class RptDirectDeliveryQueryItemBranch : IColumnSettings
    {
        /// <summary>
        /// Returns a freshly allocated list on every call, so no caller sees another caller's
        /// edits.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Branch columns use the same widths and titles as the brand and category sets: 80 for
            // codes and 120 for names, titled as shipping and receiving branch. The item columns
            // from item_no to item_brandname carry orderIndex 4 to 10, the same as in the item
            // set. Widths for identifying text follow the item set: 110 for item number,
            // self-assigned code and supplier code, 130 for item name and 150 for supplier name.
            // All flags are the strings "1" for sortable and isPrint and "0" for hidden and
            // checkbox.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="branch_no", title="发货分店编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="branch_name", title="发货分店名称", width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="d_branch_no", title="收货分店编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="d_branch_name", title="收货分店名称", width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="item_no", title="货号", width=110, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="item_name", title="品名", width=130, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="item_subno", title="自编码", width=110, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="item_clsno", title="类别编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="item_clsname", title="类别名称", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="item_brand", title="品牌编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="item_brandname", title="品牌名称", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="item_size", title="规格", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="unit_no", title="单位", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="sup_no", title="供应商编号", width=110, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="sup_name", title="供应商名称", width=150, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="mo_qty", title="调出数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="mo_large_qty", title="调出箱数", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="mi_qty", title="调入数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=17, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="mi_large_qty", title="调入箱数", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=17, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="send_qty_in", title="调入赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=24, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryItemBranch", field="send_qty_out", title="调出赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=25, editable="", operId=""}
            };
            // The gift quantity columns end the list at orderIndex 24 and 25, the same values the
            // item set uses. The list is returned as built, without being sorted or checked.
            return list;
        }
    }
}
