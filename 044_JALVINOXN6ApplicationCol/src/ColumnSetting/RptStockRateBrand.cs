/*
 * Provides the fixed column layout for the grid flagged "RptStockRateBrand", which groups rows by
 * branch and brand. Get keeps no state. Each call builds a new list of seven column settings:
 * branch number and name, brand code and name, then the quantity columns c_zj_stock, in_qty and
 * sale_qty. The class shares its structure with the class and item variants, and differs mainly in
 * the grouping columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 品牌库存周转天数
    /// </summary>
    public class RptStockRateBrand : IColumnSettings
    {
        /// <summary>
        /// Each call creates new setting objects, so a caller may change the result freely. Only
        /// branch_name, in_qty and sale_qty have sortable "1"; the rest have "0".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The three quantity columns are right-aligned and use formatter "qty", while the
            // grouping columns are left-aligned. c_zj_stock and in_qty both carry orderIndex 5,
            // and no entry uses 4. The brand-name column is the widest, at 196.
            return new List<t_sys_grid_column_setting>() {
                                new t_sys_grid_column_setting(){ flag= "RptStockRateBrand", field= "branch_no", title= "分店编号" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 0, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateBrand", field= "branch_name", title= "分店名称" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 1, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateBrand", field= "item_brand", title= "品牌编码" , width= 109, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 2, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateBrand", field= "item_brandname", title= "品牌名称" , width= 196, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 3, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockRateBrand", field= "c_zj_stock", title= "库存周转天数" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateBrand", field= "in_qty", title= "总库存数量" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockRateBrand", field= "sale_qty", title= "销售数量" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 6, editable= "" , operId= ""}
                            };
        }
    }
}
