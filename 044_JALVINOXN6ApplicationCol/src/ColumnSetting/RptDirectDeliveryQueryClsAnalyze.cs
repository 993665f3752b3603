/*
 * Supplies the fixed grid column definitions for a variant of the transfer quantity report grouped
 * by item_clsno and item_clsname. After those two columns come the same quantity fields as the
 * brand variant. Get builds a fresh list of t_sys_grid_column_setting objects each call and keeps
 * no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Each entry's flag is this class's name.
    /// </summary>
    public class RptDirectDeliveryQueryClsAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns seven entries with orderIndex 1, 2, 4, 5, 8, 9, 13, the same numbering and
        /// widths as the brand variant. Only the two leading field names and titles differ.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only item_clsname sets cellCss. Quantity columns use the "qty" formatter and right
            // alignment, and every column is sortable, visible and printable ("1", "0", "1").
            var temp = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryClsAnalyze",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryClsAnalyze",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryClsAnalyze",field="mo_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryClsAnalyze",field="send_qty_out",title="调出赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryClsAnalyze",field="mi_qty",title="调入数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryClsAnalyze",field="send_qty_in",title="调入赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryClsAnalyze",field="diff_qty",title="调拨差异数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // Built per call, so the caller owns the returned list.
            return temp;
        }
    }
}
