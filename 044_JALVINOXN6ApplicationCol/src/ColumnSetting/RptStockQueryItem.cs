/*
 * Builds the column layout for the RptStockQueryItem grid as nineteen t_sys_grid_column_setting
 * rows. They cover item identity, a sale_flag status column, three quantity columns, category and
 * brand pairs, item_subname, purchase_spec, sup_name and an English name. Get creates a new list
 * on each call and keeps no state. Seventeen rows are visible and printed, while sale_flag and
 * item_englishname are set hidden "1" with isPrint "0". orderIndex is written per row rather than
 * taken from list position, and its values range from 0 to 45.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless: Get is the only member and returns the same content on every call.
    /// </summary>
    public class RptStockQueryItem : IColumnSettings
    {
        //接口函数的声明
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are appended in a fixed sequence, but each orderIndex is typed by hand and does
            // not follow the row's position in this list. Moving a column therefore means editing
            // its orderIndex explicitly, not just moving the Add call.
            var t_sys_grid_column_settings = new List<t_sys_grid_column_setting>();
            #region 迁移C++列表
            // item_no is at orderIndex 0, 110 wide, and is the only row naming the itemNo
            // formatter. Like the other visible rows, it is sortable, has checkbox "0" and is
            // printed.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_no",
                title = "货号",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "itemNo",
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
            // item_name at 130 is the widest visible column; only the hidden item_englishname is
            // wider, at 200.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_name",
                title = "品名",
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
            // item_subno matches item_no's width of 110 and sits at orderIndex 2.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_subno",
                title = "自编码",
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
            // item_rem is a left-aligned text column, 90 wide, at orderIndex 3.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_rem",
                title = "助记码",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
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
            // item_supcust is 90 wide, has no formatter, and sits at orderIndex 4.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_supcust",
                title = "第三方编码",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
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
            // unit_no and the following item_size are the narrowest columns at 60 each.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "unit_no",
                title = "单位",
                width = 60,
                align = "left",
                halign = "center",
                formatter = "",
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
            // item_size is a plain text column at orderIndex 6.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_size",
                title = "规格",
                width = 60,
                align = "left",
                halign = "center",
                formatter = "",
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
            // sale_flag is one of two rows marked hidden "1" with isPrint "0", which keeps it in
            // the layout without showing or printing it. Setting hidden to "0" and isPrint to "1"
            // would make it behave like its visible neighbours.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "sale_flag",
                title = "参考商品状态",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""
            });
            // stock_qty names the qty formatter and right-aligns its cells under a centred header,
            // so the numbers line up on their last digit.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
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
                orderIndex = 8,
                editable = "",
                operId = ""
            });
            // jcstock_qty uses the same quantity settings as stock_qty: width 90, qty formatter,
            // right alignment.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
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
                orderIndex = 8,
                editable = "",
                operId = ""
            });
            // large_qty, the third quantity column, is at orderIndex 9.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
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
                orderIndex = 9,
                editable = "",
                operId = ""
            });
            // item_clsno and item_clsname form an 80/80 pair with consecutive orderIndex values 14
            // and 15.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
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
                orderIndex = 14,
                editable = "",
                operId = ""
            });
            // The category name column follows its code at orderIndex 15.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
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
                orderIndex = 15,
                editable = "",
                operId = ""
            });
            // The brand code and name repeat the 80/80 pairing, at orderIndex 16 and 17.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_brand",
                title = "品牌编码",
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
                orderIndex = 16,
                editable = "",
                operId = ""
            });
            // The brand name is the last of the four 80-wide columns, which together add 320 to
            // the width.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_brandname",
                title = "品牌名称",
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
                orderIndex = 17,
                editable = "",
                operId = ""
            });
            // item_subname is a 100-wide text column with no formatter.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_subname",
                title = "简称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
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
            // purchase_spec is numeric, so it names the qty formatter with right-aligned cells,
            // like the stock quantities.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "purchase_spec",
                title = "进货规格",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                editable = "",
                operId = ""
            });
            // sup_name is a 100-wide text column at orderIndex 44.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "sup_name",
                title = "参考供应商名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 44,
                editable = "",
                operId = ""
            });
            // item_englishname is the widest row at 200 and is set hidden "1" with isPrint "0", so
            // its width is not part of the visible total. It has orderIndex 45, the highest value
            // in this layout.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryItem",
                field = "item_englishname",
                title = "商品英文名称",
                width = 200,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 45,
                editable = "",
                operId = ""
            });
            #endregion
            // Returns all nineteen rows. The widths total 1840: 110+130+110, 90+90, 60+60, 100 for
            // sale_flag, 90×3, 80×4, 100×3 and 200. Without the two hidden rows (100 and 200), the
            // visible width is 1540.
            return t_sys_grid_column_settings;
        }
    }
}
