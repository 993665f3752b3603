/*
 * Supplies the default grid layout for the flag "RptSaleClsSummary": three category levels, a
 * category name and a sales quantity, five columns in all. Get creates these rows from literals on
 * every call and keeps no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;
using JALVINO.XN6.Application;
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.PublicComponent;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.FrameWorkLib;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, and every row's flag string equals the class name.
    /// </summary>
    public class RptSaleClsSummary : IColumnSettings
    {
        /// <summary>
        /// Each call builds and returns a fresh list, so callers do not share row objects.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The three category code columns go from first level (item_clsno_grandfather) through
            // second (item_clsno_father) to third (item_clsno). orderIndex runs 0 to 4 in list
            // order with no gaps. sale_qty is the only right-aligned column and the only one with
            // a formatter ("qty"). No column is sortable. Widths total 500 (90×3+120+110).
            List<t_sys_grid_column_setting> rows = new List<t_sys_grid_column_setting>
            {
                 new t_sys_grid_column_setting() {flag="RptSaleClsSummary",field="item_clsno_grandfather",title="一级类别",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleClsSummary",field="item_clsno_father",title="二级类别",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleClsSummary",field="item_clsno",title="三级类别",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleClsSummary",field="item_clsname",title="类别名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleClsSummary",field="sale_qty",title="销售数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="",},
            };
            return rows;
        }
    }
}
