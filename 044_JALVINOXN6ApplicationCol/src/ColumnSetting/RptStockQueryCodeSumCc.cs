/*
 * Describes the eight grid columns of the RptStockQueryCodeSumCc report. They are a brand code, a
 * brand name (field code_name), a stock quantity, and five columns that name the amount formatter.
 * Get creates a new list on every call and shares nothing between calls. Each row is sortable,
 * visible and printed, and orderIndex follows insertion order from 0 to 7.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields or constructor; the whole layout lives in the literals inside Get.
    /// </summary>
    public class RptStockQueryCodeSumCc : IColumnSettings
    {
        //接口函数的声明
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are added in display sequence. The widths total 1100: 110+130+110 for the first
            // three columns plus 150 for each of the five amount columns.
            var t_sys_grid_column_settings = new List<t_sys_grid_column_setting>();
            #region 迁移C++列表
            // item_brand heads the grid at orderIndex 0 with width 110.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryCodeSumCc",
                field = "item_brand",
                title = "品牌编码",
                width = 110,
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
            // The brand name column reads the field code_name, while its title is the same one the
            // item-level layouts pair with item_brandname. Changing field alters which data value
            // the column binds to, even though the header would look the same.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryCodeSumCc",
                field = "code_name",
                title = "品牌名称",
                width = 130,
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
            // stock_qty is 110 wide, left-aligned, and names no formatter.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryCodeSumCc",
                field = "stock_qty",
                title = "库存数量",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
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
            // stock_amt opens the five 150-wide columns that each name the amount formatter.
            // Changing any one of their widths changes the 1100 total.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryCodeSumCc",
                field = "stock_amt",
                title = "成本金额",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "amount",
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
            // notax_amt sits at orderIndex 4 with the amount formatter and left alignment.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryCodeSumCc",
                field = "notax_amt",
                title = "不含税成本金额",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "amount",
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
            // jxc_diff_amt, at orderIndex 5, carries the same amount settings as its neighbours.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryCodeSumCc",
                field = "jxc_diff_amt",
                title = "进销差价金额",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""
            });
            // stock_sale, at orderIndex 6, keeps the shared width of 150 and the amount formatter.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryCodeSumCc",
                field = "stock_sale",
                title = "库存售价金额",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            });
            // stock_per is the only right-aligned column in this layout. It also names the amount
            // formatter and, at orderIndex 7, is the last column.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryCodeSumCc",
                field = "stock_per",
                title = "库存占比",
                width = 150,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""
            });
            #endregion
            // Hands back the eight rows. They are new objects on every call, so changes a caller
            // makes to them do not carry into later calls.
            return t_sys_grid_column_settings;
        }
    }
}
