/*
 * Provides the fixed column layout for the grid flagged "RptStockRateItemAllBranch". It matches
 * the single-branch item layout with the branch_no and branch_name columns removed, leaving seven
 * settings. Get keeps no state and builds a new list on every call. Because the branch entries are
 * gone but the remaining orderIndex values are unchanged, the first column starts at orderIndex 2
 * rather than 0.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 单品周转率分析报表
    /// </summary>
    public class RptStockRateItemAllBranch : IColumnSettings
    {
        /// <summary>
        /// Each call returns new objects, so callers may change them. With the branch columns
        /// removed, only in_qty and sale_qty have sortable "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 2, 3, 5, 5, 6, 7, 8, so no entry uses 0, 1 or 4. Any code that lays
            // out columns by orderIndex will see these gaps. The quantity columns c_zj_stock,
            // in_qty and sale_qty are right-aligned with formatter "qty".
            return new List<t_sys_grid_column_setting>() {
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItemAllBranch", field= "item_no", title= "货号" , width= 109, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 2, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItemAllBranch", field= "item_name", title= "品名" , width= 196, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 3, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockRateItemAllBranch", field= "c_zj_stock", title= "库存周转天数" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItemAllBranch", field= "in_qty", title= "总库存数量" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockRateItemAllBranch", field= "sale_qty", title= "销售数量" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 6, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItemAllBranch", field= "item_clsno", title= "类别编码" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 7, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItemAllBranch", field= "item_clsname", title= "类别名称" , width= 90, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 8, editable= "" , operId= ""}
                            };
        }
    }
}
