/*
 * Provides the fixed column layout for the grid flagged "RptStockRateClass", which groups rows by
 * branch and item class. Get keeps no state. Each call builds a new list of seven column settings:
 * branch number and name, class code and name, then the quantity columns c_zj_stock, in_qty and
 * sale_qty. Apart from the flag and the two class columns, this layout matches the brand variant
 * entry for entry.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 类别库存周转天数
    /// </summary>
    public class RptStockRateClass : IColumnSettings
    {
        /// <summary>
        /// Each call creates new setting objects, so callers can change them without side effects.
        /// Only branch_name, in_qty and sale_qty have sortable "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Quantity columns are right-aligned with formatter "qty", and text columns are
            // left-aligned. orderIndex runs 0, 1, 2, 3, 5, 5, 6, so c_zj_stock and in_qty share a
            // value and no entry uses 4. item_clsname is the widest column, at 196.
            return new List<t_sys_grid_column_setting>() {
                                new t_sys_grid_column_setting(){ flag= "RptStockRateClass", field= "branch_no", title= "分店编号" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 0, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateClass", field= "branch_name", title= "分店名称" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 1, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateClass", field= "item_clsno", title= "类别编码" , width= 109, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 2, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateClass", field= "item_clsname", title= "类别名称" , width= 196, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 3, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockRateClass", field= "c_zj_stock", title= "库存周转天数" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateClass", field= "in_qty", title= "总库存数量" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockRateClass", field= "sale_qty", title= "销售数量" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 6, editable= "" , operId= ""}
                            };
        }
    }
}
