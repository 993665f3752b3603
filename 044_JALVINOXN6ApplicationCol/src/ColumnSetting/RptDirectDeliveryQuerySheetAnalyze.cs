/*
 * Supplies the fixed grid column definitions for a variant of the transfer quantity report keyed
 * by document. It has a sheet_no column and a voucher_no column, followed by the same five
 * quantity fields. Get builds a new list of t_sys_grid_column_setting objects on every call and
 * holds no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// All entries use this class's name as flag.
    /// </summary>
    public class RptDirectDeliveryQuerySheetAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns seven entries with orderIndex 1, 2, 4, 5, 8, 9, 13, matching the brand and class
        /// variants.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Both sheet_no and voucher_no use the "sheetNo" formatter at width 130. Only
            // voucher_no sets cellCss.
            var temp = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQuerySheetAnalyze",field="sheet_no",title="单号",width=130,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQuerySheetAnalyze",field="voucher_no",title="引用单据",width=130,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQuerySheetAnalyze",field="mo_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQuerySheetAnalyze",field="send_qty_out",title="调出赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQuerySheetAnalyze",field="mi_qty",title="调入数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQuerySheetAnalyze",field="send_qty_in",title="调入赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQuerySheetAnalyze",field="diff_qty",title="调拨差异数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // Created per call, so a caller may change the returned list without side effects.
            return temp;
        }
    }
}
