/*
 * Defines the editable line-item grid tagged "PDeliveryGrid". Get returns eight column
 * definitions, built anew on each call, all sharing the same flag and listed in ascending
 * orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class PDeliveryGrid : IColumnSettings
    {

        public List<t_sys_grid_column_setting> Get()

        {
            // item_no takes the edItemNoText editor and plan_scheme_price takes the
            // edInPriceNumber editor, while the descriptive and derived columns use the span
            // editor. editable is "1" on item_no and on the three price columns. All three price
            // columns are right-aligned with the price formatter, and item_name is the widest
            // column at 220.
            List<t_sys_grid_column_setting> retList = new List<t_sys_grid_column_setting> { 
            new t_sys_grid_column_setting() {flag="PDeliveryGrid",field="item_no",title="货号",width=125,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryGrid",field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryGrid",field="item_name",title="品名",width=220,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryGrid",field="scheme_price",title="原配送价",width=90,align="right",halign="center",formatter="price",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="1",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryGrid",field="plan_scheme_price",title="促销配送价",width=90,align="right",halign="center",formatter="price",editor="edInPriceNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="1",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryGrid",field="diff_price",title="差额",width=90,align="right",halign="center",formatter="price",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="1",operId=""}

            };
            // The orderIndex values here are 0 to 4 and then 6 to 8, so sorting by orderIndex
            // gives the same order as the list itself.
            return retList;
        }
    }
}
