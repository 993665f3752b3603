/*
 * Builds the eight column rows tagged PFGrid that Get returns: item_no, item_subno, item_name,
 * unit_no and item_size, followed by three price columns. The list is constructed anew on each
 * call, and no state is shared.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列表设置
    /// </summary>
    public class PFGrid : IColumnSettings
    {
        /// <summary>
        /// Callers receive their own list, so editing a returned row does not affect the rows built
        /// by the next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0 to 4 and then 6, 7, 8, skipping 5. editable is 1 on item_no,
            // new_price, old_saleprice and spec_saleprice and empty on the rest. old_saleprice
            // pairs editable 1 with the span editor, while the other three name their own editors.
            // The three price rows share formatter price, right alignment and width 90, and widths
            // total 854.
            List<t_sys_grid_column_setting> lists = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="PFGrid" , field="item_no" , title="货号" , width=125 , align="left" , halign="center" , formatter="" , editor="edItemNoText" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=0 , editable="1" , operId=""},
                new t_sys_grid_column_setting(){ flag="PFGrid" , field="item_subno" , title="自编码" , width=120 , align="left" , halign="center" , formatter="" , editor="span" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=1 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PFGrid" , field="item_name" , title="品名" , width=220 , align="left" , halign="center" , formatter="" , editor="span" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=2 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PFGrid" , field="unit_no" , title="单位" , width=44 , align="left" , halign="center" , formatter="" , editor="span" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=3 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PFGrid" , field="item_size" , title="规格" , width=75 , align="left" , halign="center" , formatter="" , editor="span" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=4 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PFGrid" , field="new_price" , title="促销进价" , width=90 , align="right" , halign="center" , formatter="price" , editor="edInPriceNumber" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=6 , editable="1" , operId=""},
                new t_sys_grid_column_setting(){ flag="PFGrid" , field="old_saleprice" , title="原售价" , width=90 , align="right" , halign="center" , formatter="price" , editor="span" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=7 , editable="1" , operId=""},
                new t_sys_grid_column_setting(){ flag="PFGrid" , field="spec_saleprice" , title="特价" , width=90 , align="right" , halign="center" , formatter="price" , editor="edSpecPriceNumber" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=8 , editable="1" , operId=""},
            };
            // The rows are returned in initializer order, not sorted by orderIndex.
            return lists;
        }
    }
}
