/*
 * Supplies the fixed column layout for the grid whose flag is "RptStockQueryWStock". Its one
 * method, Get, reads no input and keeps no state. Each call builds a new list of
 * t_sys_grid_column_setting rows, one per report field, giving that column's title, width,
 * alignment, formatter name and string-valued switches. Because both the list and its rows are
 * created anew each time, a caller can change the result without affecting later calls. Callers
 * reach the class through the IColumnSettings interface it implements.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields, and all of its behaviour sits in the list literal inside Get. To
    /// add, remove, retitle or resize a column, edit the matching entry in that literal.
    /// </summary>
    public class RptStockQueryWStock : IColumnSettings
    {
        /// <summary>
        /// Returns 22 entries, each with flag "RptStockQueryWStock" and a distinct field key. The
        /// list order is not the same as the orderIndex order. For example, item_subname is the
        /// 21st entry in the list but carries orderIndex 5. The class, brand, region and supplier
        /// columns take orderIndex values 21 to 27, so nothing in this list uses 12 to 20. Any code
        /// that needs the intended column sequence must read orderIndex rather than list position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Switch values are strings rather than booleans. In this list every entry has
            // sortable "0", hidden "0", checkbox "0" and isPrint "1", and editor, styler, editable
            // and operId are all empty. Five quantity columns are right-aligned and use formatter
            // "qty": no_dv_qty, stock_qty, jcstock_qty, large_qty and purchase_spec. item_no is
            // the only column with formatter "itemNo". Every other column is left-aligned with an
            // empty formatter, and every header has halign "center".
            return new List<t_sys_grid_column_setting>() {
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "branch_no", title= "分店编码" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 0, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "branch_name", title= "分店名称" , width= 100, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 1, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_no", title= "货号" , width= 110, align= "left", halign= "center", formatter= "itemNo", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 2, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_name", title= "品名" , width= 130, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 3, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_subno", title= "自编码" , width= 110, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 4, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_rem", title= "助记码" , width= 90, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_supcust", title= "第三方编码" , width= 90, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 6, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "unit_no", title= "单位" , width= 60, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 7, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_size", title= "规格" , width= 60, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 8, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockQueryWStock", field= "no_dv_qty", title= "未发货数量" , width= 100, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 9, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "stock_qty", title= "库存数量" , width= 90, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 9, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockQueryWStock", field= "jcstock_qty", title= "寄存库存" , width= 90, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 10, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockQueryWStock", field= "large_qty", title= "装箱数" , width= 90, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 11, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_clsno", title= "类别编码" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 21, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_clsname", title= "类别名称" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 22, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_brand", title= "品牌编码" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 23, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_brandname", title= "品牌名称" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 24, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "branch_clsno", title= "区域编码" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 25, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "branch_clsname", title= "分店区域" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 26, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "sup_name", title= "供应商名称" , width= 100, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 27, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockQueryWStock", field= "item_subname", title= "简称" , width= 100, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockQueryWStock", field= "purchase_spec", title= "进货规格" , width= 100, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 28, editable= "" , operId= ""}
                            };
        }
    }
}
