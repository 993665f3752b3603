/*
 * Provides the fixed column layout for the grid flagged "RptStockRateItem", which lists rows per
 * branch and single item. Get keeps no state. Each call builds a new list of nine column settings.
 * The first seven follow the same pattern as the brand and class variants, with item_no and
 * item_name as the grouping columns. The list then adds item_clsno and item_clsname at the end, as
 * orderIndex 7 and 8.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 单品周转率分析报表
    /// </summary>
    public class RptStockRateItem : IColumnSettings
    {
        /// <summary>
        /// Returns new objects on every call. Only branch_name, in_qty and sale_qty have sortable
        /// "1", and every entry has hidden "0" and isPrint "1". Unlike the stock query grid,
        /// item_no here has an empty formatter rather than "itemNo".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The list order matches the orderIndex order, except that c_zj_stock and in_qty both
            // hold 5 and no entry uses 4. The quantity columns are right-aligned with formatter
            // "qty". The two trailing class columns are narrower than item_name: 80 and 90 against
            // 196.
            return new List<t_sys_grid_column_setting>() {
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItem", field= "branch_no", title= "分店编号" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 0, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItem", field= "branch_name", title= "分店名称" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 1, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItem", field= "item_no", title= "货号" , width= 109, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 2, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItem", field= "item_name", title= "品名" , width= 196, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 3, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockRateItem", field= "c_zj_stock", title= "库存周转天数" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItem", field= "in_qty", title= "总库存数量" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag = "RptStockRateItem", field= "sale_qty", title= "销售数量" , width= 80, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "1", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 6, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItem", field= "item_clsno", title= "类别编码" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 7, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockRateItem", field= "item_clsname", title= "类别名称" , width= 90, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 8, editable= "" , operId= ""}
                            };
        }
    }
}
