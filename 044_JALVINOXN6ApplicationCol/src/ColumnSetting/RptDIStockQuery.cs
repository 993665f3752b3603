/*
 * Builds the fixed grid column layout for the RptDIStockQuery report. Get creates a new list of
 * sixteen t_sys_grid_column_setting rows that all carry the same flag value, and returns it
 * through the IColumnSettings contract. Nothing is stored between calls, and every call allocates
 * fresh row objects, so a caller may edit or reorder the result without affecting the next call.
 * The flag-like settings sortable, hidden, checkbox and isPrint are strings holding "1" or "0".
 * The orderIndex values run from 0 to 15 in the same order the rows are appended.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with Get as its only member and no fields, so every instance
    /// returns identical content.
    /// </summary>
    public class RptDIStockQuery : IColumnSettings
    {
        //接口函数的声明
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are appended in display sequence, and each row's orderIndex equals its position
            // in this list. Appending a column therefore means giving it orderIndex 16, while
            // inserting one in the middle means renumbering every row after it.
            var t_sys_grid_column_settings = new List<t_sys_grid_column_setting>();
            #region 迁移C++列表
            // This is the item_no column at orderIndex 0. It is the only row here that names the
            // itemNo formatter. Like every row in this layout it is sortable ("1"), visible
            // (hidden "0"), without checkbox and printed, and its editor, styler, editable and
            // operId are left empty.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
            // The item_name column is 130 wide, the widest of the sixteen. Only item_no, real_qty,
            // purchase_spec and oper_date name a formatter; this row and the rest leave it empty.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
            // item_subno uses the same width of 110 as item_no and follows the name at orderIndex
            // 2.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
            // item_rem is 90 wide. Its left-aligned cells under a centred header (halign) are the
            // combination every text column in this layout uses.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
            // item_supcust keeps the 90 width of item_rem and closes the run of identifying
            // columns at orderIndex 0 to 4.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
            // real_qty is the first numeric column. It names the qty formatter and aligns its
            // cells right while halign keeps the header centred, so the values line up on their
            // last digit.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
                field = "real_qty",
                title = "入库数量",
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
                orderIndex = 5,
                editable = "",
                operId = ""
            });
            // unit_no and item_size, the next row, are the narrowest columns at 60 each.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
                orderIndex = 6,
                editable = "",
                operId = ""
            });
            // item_size is a plain text column at orderIndex 7.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
                orderIndex = 7,
                editable = "",
                operId = ""
            });
            // The category code column (item_clsno) and the name column after it form a pair at 80
            // each, holding consecutive orderIndex values 8 and 9.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
                orderIndex = 8,
                editable = "",
                operId = ""
            });
            // The category name sits at orderIndex 9, directly after its code.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
                orderIndex = 9,
                editable = "",
                operId = ""
            });
            // The brand code and name columns repeat the 80/80 pairing used for category, at
            // orderIndex 10 and 11.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
                orderIndex = 10,
                editable = "",
                operId = ""
            });
            // The brand name is the last of the four 80-wide columns, which together contribute
            // 320 to the total width.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // item_subname opens the four 100-wide columns that fill orderIndex 12 to 15.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
                orderIndex = 12,
                editable = "",
                operId = ""
            });
            // purchase_spec is numeric, so like real_qty it names the qty formatter with
            // right-aligned cells under a centred header.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
                orderIndex = 13,
                editable = "",
                operId = ""
            });
            // sup_name is a left-aligned text column at orderIndex 14.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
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
                orderIndex = 14,
                editable = "",
                operId = ""
            });
            // oper_date is the only row here that names the date formatter. At orderIndex 15 it is
            // the last column, so a column appended after it would take orderIndex 16.
            t_sys_grid_column_settings.Add(new t_sys_grid_column_setting
            {
                flag = "RptDIStockQuery",
                field = "oper_date",
                title = "入库时间",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "date",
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
            #endregion
            // Returns all sixteen rows. Their widths add up to 1460: 110+130+110 for the first
            // three, 90×3 for item_rem, item_supcust and real_qty, 60×2, 80×4 and 100×4.
            return t_sys_grid_column_settings;
        }
    }
}
