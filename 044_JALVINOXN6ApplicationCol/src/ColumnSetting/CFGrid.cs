/*
 * Returns the ten columns of an item recharge entry grid, with flag "CFGrid" on every row. The
 * columns come in pairs of existing and added values: old_qty beside num2 and old_amt beside num1.
 * These are followed by the begin_date and end_date validity columns and a comments column.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// item_no, item_name, sale_price and comments repeat CCGrid's rows except for flag. A change
    /// to one of these columns in either grid is not picked up by the other.
    /// </summary>
    public class CFGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // old_qty and num2 both carry orderIndex 3, and num1 takes 5 after old_amt at 4.
            // orderIndex therefore does not order old_qty against num2, and list order puts
            // old_qty first. Editable "1" is set on item_no, sale_price, old_qty and num2.
            // old_qty's editor is "span" and num2's is "edRealQtyt". The two date columns are
            // centered and 160 wide with formatter "date", and each has its own editor:
            // edValidDate and edValidDate1.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "item_no", title = "消费项目编号", width = 105, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "1", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "item_name", title = "消费项目名称", width = 196, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "sale_price", title = "消费价格", width = 120, align = "right", halign = "center", formatter = "price", editor = "span", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "1", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "old_qty", title = "原有数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "1", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "num2", title = "充值数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyt", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "1", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "old_amt", title = "原有金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "num1", title = "充值金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "edSheetAmt", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "begin_date", title = "开始有效时间", width = 160, align = "center", halign = "center", formatter = "date", editor = "edValidDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "end_date", title = "结束有效时间", width = 160, align = "center", halign = "center", formatter = "date", editor = "edValidDate1", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFGrid", field = "comments", title = "备注", width = 120, align = "left", halign = "center", formatter = "", editor = "edMemoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },

            };
            return result;
        }
    }
}
