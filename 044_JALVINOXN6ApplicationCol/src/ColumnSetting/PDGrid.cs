/*
 * Defines the sixteen column rows tagged PDGrid that Get returns, with fields from branch_name
 * through valid_date plus a hidden second_flag row. Unlike the query grids, some rows here name
 * editors and set sortable to 1. The list is rebuilt on each call and carries no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列表设置
    /// </summary>
    public class PDGrid : IColumnSettings
    {
        /// <summary>
        /// Each call returns a new list, so changes a caller makes to it, such as toggling hidden,
        /// are not seen by later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 1 and skips from 12 to 20, so it does not equal list position.
            // second_flag is the last row but also has orderIndex 2, the same as item_no, and it
            // is the only row with hidden 1. Anything that orders by orderIndex alone sees two
            // rows at 2. Widths total 1787, or 1682 without the hidden 105-wide column.
            List<t_sys_grid_column_setting> lists = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="branch_name" , title="仓库" , width=105 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=1 , editable="0" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="item_no" , title="货号" , width=105 , align="left" , halign="center" , formatter="" , editor="" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=2 , editable="1" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="item_barcode" , title="批次" , width=103 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=3 , editable="1" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="item_name" , title="品名" , width=196 , align="left" , halign="center" , formatter="" , editor="span" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=4 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="item_subno" , title="自编码" , width=150 , align="left" , halign="center" , formatter="" , editor="span" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=5 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="item_clsno" , title="类别编码" , width=150 , align="left" , halign="center" , formatter="" , editor="span" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=6 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="item_clsname" , title="类别名称" , width=150 , align="left" , halign="center" , formatter="" , editor="span" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=7 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="unit_no" , title="单位" , width=80 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=8 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="stock_qty" , title="系统库存" , width=75 , align="right" , halign="center" , formatter="qty" , editor="edNumberFormatSpan" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=9 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="check_qty" , title="盘点数量" , width=75 , align="right" , halign="center" , formatter="qty" , editor="edNumberFormatSpan" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="priceStyle" , orderIndex=10 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="balance_qty" , title="盈亏数量" , width=75 , align="right" , halign="center" , formatter="qty" , editor="edNumberFormatSpan" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=11 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="memo" , title="差异原因" , width=120 , align="left" , halign="center" , formatter="" , editor="edReason" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=12 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="brand_name" , title="品牌名称" , width=75 , align="left" , halign="center" , formatter="" , editor="span" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=20 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="produce_date" , title="生产日期" , width=120 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=21 , editable="1" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="valid_date" , title="有效日期" , width=103 , align="left" , halign="center" , formatter="outOfDate" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=22 , editable="1" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDGrid" , field="second_flag" , title="二次盘点" , width=105 , align="left" , halign="center" , formatter="" , editor="" , sortable="1" , hidden="1" , checkbox="" , isPrint="1" , styler="" , orderIndex=2 , editable="1" , operId=""},
            };
            // The rows go back in initializer order. Across them, editable takes three values. It
            // is 0 on branch_name, 1 on item_no, item_barcode, produce_date, valid_date and
            // second_flag, and empty elsewhere, and the rows with editable 1 leave editor empty.
            // stock_qty, check_qty and balance_qty share formatter qty and editor
            // edNumberFormatSpan, and only check_qty sets a styler.
            return lists;
        }
    }
}
