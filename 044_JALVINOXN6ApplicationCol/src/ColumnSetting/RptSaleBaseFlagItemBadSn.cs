/*
 * Supplies the default grid layout for the flag "RptSaleBaseFlagItemBadSn". It has five
 * left-aligned text columns: serial number, item code, item name, operation type and exception
 * type. Get builds every row from literals and returns them. Nothing is read from storage or kept
 * between calls.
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
    public class RptSaleBaseFlagItemBadSn : IColumnSettings
    {
        /// <summary>
        /// Each call creates a new list of new row objects, so a caller that edits the returned
        /// rows changes only its own copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 3, 8, 10. It gives relative order, not list position. Widths
            // add up to 490 (110+80+130+80+90). sortable is "1" only on item_name. oper_type
            // leaves sortable and checkbox empty rather than "0".
            List<t_sys_grid_column_setting> rows = new List<t_sys_grid_column_setting>
            {
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemBadSn",field="item_sn",title="序列号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemBadSn",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemBadSn",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemBadSn",field="oper_type",title="操作类型",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemBadSn",field="exceptionID",title="异常类型",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="",}         };
            return rows;
        }
    }
}
