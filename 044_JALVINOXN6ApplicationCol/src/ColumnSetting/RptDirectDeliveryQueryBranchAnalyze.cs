/*
 * Supplies the fixed grid column definitions for a transfer quantity report whose rows pair a
 * sending branch (branch_no, branch_name) with a receiving branch (d_branch_no, d_branch_name).
 * Callers reach it through the IColumnSettings implementation below by calling Get. Get builds a
 * new list of t_sys_grid_column_setting objects on each call and keeps no state between calls.
 */
using System.Collections.Generic;

using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every entry built here sets flag to this class's own name. A copied block therefore has to
    /// have its flag strings renamed along with the class to keep them matching.
    /// </summary>
    public class RptDirectDeliveryQueryBranchAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns nine entries in ascending orderIndex: 0, 1, 2, 3, 4, 5, 8, 9, 13. The numbers
        /// skip values, but because they rise with list position, sorting on orderIndex gives the
        /// same sequence as the list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Options such as sortable, hidden, checkbox and isPrint are the strings "1" or "0",
            // not booleans. Only the two name columns set cellCss. The quantity columns use the
            // "qty" formatter and right alignment, while the code and name columns align left.
            var temp = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBranchAnalyze",field="branch_no",title="调出分店编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBranchAnalyze",field="branch_name",title="调出分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBranchAnalyze",field="d_branch_no",title="调入分店编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBranchAnalyze",field="d_branch_name",title="调入分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBranchAnalyze",field="mo_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBranchAnalyze",field="send_qty_out",title="调出赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBranchAnalyze",field="mi_qty",title="调入数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBranchAnalyze",field="send_qty_in",title="调入赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBranchAnalyze",field="diff_qty",title="调拨差异数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // The list is created inside this call, so a caller may reorder or edit it without
            // affecting later calls.
            return temp;
        }
    }
}
