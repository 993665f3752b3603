/*
 * Supplies the fixed grid column definitions for a brand-grouped variant of the transfer quantity
 * report. It lists a brand code and name, followed by the same five quantity fields the branch
 * variant uses. Get builds a new list of t_sys_grid_column_setting objects on every call and holds
 * no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// All entries use this class's name as their flag.
    /// </summary>
    public class RptDirectDeliveryQueryBrandAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns seven entries with orderIndex 1, 2, 4, 5, 8, 9, 13. There is no entry at 0 or 3,
        /// whereas the branch variant starts at 0.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only item_brandname sets cellCss. The send_qty_out and send_qty_in columns are 120
            // wide here against 100 in the branch variant, so each report sets its own widths
            // rather than sharing them.
            var temp = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBrandAnalyze",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBrandAnalyze",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBrandAnalyze",field="mo_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBrandAnalyze",field="send_qty_out",title="调出赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBrandAnalyze",field="mi_qty",title="调入数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBrandAnalyze",field="send_qty_in",title="调入赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptDirectDeliveryQueryBrandAnalyze",field="diff_qty",title="调拨差异数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // A new list is returned per call, so changes a caller makes do not carry over.
            return temp;
        }
    }
}
