/*
 * Returns the five-column grid layout for the RptStockQueryClass report: two text columns for
 * item_clsno and item_clsname, followed by three quantity columns. Get builds a new list and new
 * row objects on each call and keeps no state. Every row shares the same flag, is sortable,
 * visible and printed, and carries an orderIndex from 0 to 4 in the order it is added.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so Get's result depends on nothing but the literals below.
    /// </summary>
    public class RptStockQueryClass : IColumnSettings
    {
        //接口函数的声明
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are appended in display sequence, and each orderIndex matches the row's
            // position in this list.
            List<t_sys_grid_column_setting> t_sys_grid_column_settings = new List<t_sys_grid_column_setting>();
            #region 迁移C++列表
            // item_clsno leads at orderIndex 0, 80 wide, with left-aligned text under a centred
            // header.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryClass",
                field = "item_clsno",
                title = "类别编码",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            });
            // item_clsname sits next to its code at the same width of 80.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryClass",
                field = "item_clsname",
                title = "类别名称",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
            });
            // stock_qty, jcstock_qty and large_qty all name the qty formatter and right-align
            // their cells, so the quantities line up on their last digit.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryClass",
                field = "stock_qty",
                title = "库存数量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
            });
            // jcstock_qty has the same quantity settings as stock_qty, at orderIndex 3.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryClass",
                field = "jcstock_qty",
                title = "寄存库存",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""
            });
            // large_qty is the last column at orderIndex 4, so an appended column would use
            // orderIndex 5.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryClass",
                field = "large_qty",
                title = "装箱数",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""
            });
            #endregion
            // The returned widths total 430: 80+80 for the two text columns plus 90 for each of
            // the three quantity columns.
            return t_sys_grid_column_settings;
        }
    }
}
