/*
 * Builds the fixed column definitions for the grid whose flag is CDGrid. Get creates seven
 * t_sys_grid_column_setting rows in declaration order and hands the list back, keeping no state
 * between calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列表设置
    /// </summary>
    public class CDGrid : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list, so a caller that reorders, filters or edits the returned
        /// rows does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 2, 3 and then jumps to 8, 9, 10, so it is not the list
            // position. Only real_qty and memo set editable to 1, and the widths add up to 800
            // (100 + 100 + 210 + 70 + 100 + 100 + 120).
            List<t_sys_grid_column_setting> lists = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="CDGrid" , field="item_no" , title="货号" , width=100 , align="left" , halign="center" , formatter="" , editor="editorItem" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=0 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDGrid" , field="item_subno" , title="自编码" , width=100 , align="left" , halign="left" , formatter="" , editor="span" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=1 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDGrid" , field="item_name" , title="品名" , width=210 , align="left" , halign="left" , formatter="" , editor="span" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=2 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDGrid" , field="unit_no" , title="单位" , width=70 , align="center" , halign="center" , formatter="" , editor="span" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=3 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDGrid" , field="real_qty" , title="可售数量" , width=100 , align="right" , halign="center" , formatter="qty" , editor="edRealQtyNumber" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=8 , editable="1" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDGrid" , field="new_item" , title="残次品条码" , width=100 , align="left" , halign="left" , formatter="" , editor="span" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=9 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDGrid" , field="memo" , title="备注" , width=120 , align="left" , halign="center" , formatter="" , editor="edMemoText" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=10 , editable="1" , operId=""},
            };
            // Nothing is sorted here, and the list keeps the order of the initializer.
            return lists;
        }
    }
}
