/*
 * Supplies the fixed grid column definitions for the most detailed transfer quantity report. Each
 * row combines a sending and a receiving branch with item details (item_no, item_name, item_subno,
 * item_size, unit_no) and then the five quantity fields. Get creates a new list of
 * t_sys_grid_column_setting objects on each call and shares no state with other calls or classes.
 */
using System.Collections.Generic;

using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every entry's flag equals this class's name.
    /// </summary>
    public class RptDirectDeliveryQueryItemBranchAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns fourteen entries. orderIndex runs 0 through 10 for the first eleven columns,
        /// then jumps to 13, 14 and 18 for mi_qty, send_qty_in and diff_qty. mo_qty sits at 9 here
        /// but at 4 in the branch variant, so an orderIndex value is only meaningful within one
        /// report's list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the branch variant, the branch name columns here set no cellCss; unit_no is
            // the only entry that does. All four branch columns are 120 wide. The item text
            // columns range from 80 (item_size, unit_no) to 130 (item_name), and all of them align
            // left. The quantity columns align right and use the "qty" formatter.
            var temp = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="branch_no",title="调出分店编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="branch_name",title="调出分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="d_branch_no",title="调入分店编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="d_branch_name",title="调入分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="mo_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="send_qty_out",title="调出赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="mi_qty",title="调入数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="send_qty_in",title="调入赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryItemBranchAnalyze",field="diff_qty",title="调拨差异数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""}
            };
            // The list exists only for this call, so edits by a caller stay local.
            return temp;
        }
    }
}
