/*
 * Returns the six columns of an item entry grid whose titles read as transfer-in quantity and
 * amount. Every row carries flag "CCGrid", and new rows are built on each Get call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// orderIndex values are 0, 1, 2, 3, 5 and 8, leaving gaps. The rows are listed in ascending
    /// orderIndex, so list order and orderIndex order match.
    /// </summary>
    public class CCGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
          // item_no, sale_price and real_qty are editable "1". The first three columns use editor
          // "span", real_qty uses "edRealQtyt", num1 uses "edSheetAmt" and comments uses
          // "edMemoText". sale_price is the only row that sets sortable, to "0".
          List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {flag = "CCGrid", field = "item_no", title = "消费项目编号", width =105, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "1", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCGrid", field = "item_name", title = "消费项目名称", width = 196, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCGrid", field = "sale_price", title = "消费价格", width = 120, align = "right", halign = "center", formatter = "price", editor = "span", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "1", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCGrid", field = "real_qty", title = "转入数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyt", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "1", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCGrid", field = "num1", title = "转入金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "edSheetAmt", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCGrid", field = "comments", title = "备注", width = 120, align = "left", halign = "center", formatter = "", editor = "edMemoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },

            };
            return result;
        }
    }
}
