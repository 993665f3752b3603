/*
 * Defines the grid columns for the RptStockQueryPlace report. It places four location and branch
 * columns (place_no, place_name, branch_no, branch_name) ahead of the item columns, and adds a
 * branch_clsno/branch_clsname pair further on. Get allocates a new list of twenty-five rows on
 * every call and keeps no state between calls. sale_flag and item_englishname are set hidden "1"
 * with isPrint "0", while the other twenty-three rows are visible and printed. orderIndex climbs
 * from 0 to 14 in list order, jumps to 24 at item_clsno, and then climbs again to 33.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; Get is its only member and builds its result entirely from the literals
    /// below.
    /// </summary>
    public class RptStockQueryPlace : IColumnSettings
    {
        //接口函数的声明
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are appended in display sequence. orderIndex values 15 to 23 are not used by
            // any row here, so they are free for a new column placed between large_qty and
            // item_clsno.
            var t_sys_grid_column_settings = new List<t_sys_grid_column_setting>();
            #region 迁移C++列表
            // place_no leads the grid at orderIndex 0, 80 wide, as left-aligned text under a
            // centred header.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
                field = "place_no",
                title = "库位编号",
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
            // place_name follows its code at the same width of 80 and orderIndex 1.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
                field = "place_name",
                title = "库位名称",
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
            // branch_no sits at orderIndex 2. Together with the two place columns and branch_name
            // (100), the four lead columns take 80+80+80+100 = 340 of width.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
                field = "branch_no",
                title = "分店编码",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
            });
            // branch_name is 100 wide and closes the location and branch block at orderIndex 3.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
                field = "branch_name",
                title = "分店名称",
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
                orderIndex = 3,
                editable = "",
                operId = ""
            });
            // item_no names the itemNo formatter. Because the four location and branch columns
            // come first, it sits at orderIndex 4 here.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 4,
                editable = "",
                operId = ""
            });
            // item_name at 130 is the widest visible column; only the hidden item_englishname is
            // wider.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 5,
                editable = "",
                operId = ""
            });
            // item_subno keeps item_no's width of 110, at orderIndex 6.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 6,
                editable = "",
                operId = ""
            });
            // item_rem is a 90-wide text column at orderIndex 7.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 7,
                editable = "",
                operId = ""
            });
            // item_supcust is 90 wide, has no formatter, and sits at orderIndex 8.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 8,
                editable = "",
                operId = ""
            });
            // unit_no and the following item_size are the narrowest columns at 60 each.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 9,
                editable = "",
                operId = ""
            });
            // item_size is a plain text column at orderIndex 10.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 10,
                editable = "",
                operId = ""
            });
            // sale_flag is set hidden "1" with isPrint "0", so it stays in the layout at
            // orderIndex 11 without being shown or printed. Changing both settings would make it
            // visible and printed like its neighbours.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // stock_qty is the first of three quantity columns that name the qty formatter and
            // right-align their cells under a centred header, so the values line up on their last
            // digit.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 12,
                editable = "",
                operId = ""
            });
            // jcstock_qty has the same quantity settings as stock_qty, at orderIndex 13.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 13,
                editable = "",
                operId = ""
            });
            // large_qty, at orderIndex 14, is the last row before orderIndex jumps to 24.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 14,
                editable = "",
                operId = ""
            });
            // item_clsno resumes the numbering at orderIndex 24 and, with item_clsname, forms an
            // 80/80 pair.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 24,
                editable = "",
                operId = ""
            });
            // The category name follows its code at orderIndex 25.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 25,
                editable = "",
                operId = ""
            });
            // The brand code and name repeat the 80/80 pairing, at orderIndex 26 and 27.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 26,
                editable = "",
                operId = ""
            });
            // The brand name sits at orderIndex 27, 80 wide.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 27,
                editable = "",
                operId = ""
            });
            // branch_clsno and branch_clsname form a third 80/80 pair, at orderIndex 28 and 29,
            // making six 80-wide columns from item_clsno onward.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
                field = "branch_clsno",
                title = "区域编码",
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
                orderIndex = 28,
                editable = "",
                operId = ""
            });
            // branch_clsname follows its code at orderIndex 29.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
                field = "branch_clsname",
                title = "分店区域",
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
                orderIndex = 29,
                editable = "",
                operId = ""
            });
            // sup_name is a 100-wide left-aligned text column at orderIndex 30.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
                field = "sup_name",
                title = "供应商名称",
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
                orderIndex = 30,
                editable = "",
                operId = ""
            });
            // item_subname is 100 wide with no formatter, at orderIndex 31.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 31,
                editable = "",
                operId = ""
            });
            // purchase_spec is numeric, so it names the qty formatter with right-aligned cells,
            // like the stock quantity columns.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 32,
                editable = "",
                operId = ""
            });
            // item_englishname is the widest row at 200 and is set hidden "1" with isPrint "0". At
            // orderIndex 33 it is the last column, so a column appended after it would take
            // orderIndex 34.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptStockQueryPlace",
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
                orderIndex = 33,
                editable = "",
                operId = ""
            });
            #endregion
            // Returns all twenty-five rows. The widths total 2340: 340 for the lead block,
            // 110+130+110, 90+90, 60+60, 100 for sale_flag, 90×3, 80×6, 100×3 and 200. Leaving out
            // the hidden sale_flag (100) and item_englishname (200) gives a visible width of 2040.
            return t_sys_grid_column_settings;
        }
    }
}
