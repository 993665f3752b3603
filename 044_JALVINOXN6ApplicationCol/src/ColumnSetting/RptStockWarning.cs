/*
 * Provides the fixed column layout for the grid flagged "RptStockWarning". Get keeps no state.
 * Each call builds a new list of seventeen column settings. Their list order matches orderIndex 0
 * to 16 exactly, so either can be used to sequence the columns. The columns cover location, item
 * identity and class, current stock, upper and lower limit quantities, a remark field
 * (stock_flag), a reference purchase quantity and two cost columns. Callers reach the class
 * through IColumnSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 库存预警报表
    /// </summary>
    public class RptStockWarning : IColumnSettings
    {
        /// <summary>
        /// Every call creates new setting objects, so changing the result does not affect the next
        /// call. Unlike the other grids, the branch columns here are titled as warehouse code and
        /// warehouse name.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // stock_qty is the only column with sortable "1". stock_flag, avg_cost and stock_amt
            // have an empty sortable, and the rest have "0". checkbox is "0" for the first nine
            // columns and empty from stock_qty onward. The quantity columns (stock_qty, max_qty,
            // min_qty, pur_qty and purchase_spec) are right-aligned with formatter "qty". avg_cost
            // and stock_amt use formatter "amount" but are left-aligned. stock_amt is the widest
            // column, at 120, followed by item_name at 130.
            return new List<t_sys_grid_column_setting>() {
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "branch_no", title= "仓库编码" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 0, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "branch_name", title= "仓库名称" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 1, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "item_clsno", title= "类别" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 2, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "item_clsname", title= "类别名称" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 3, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "item_no", title= "货号" , width= 110, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 4, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "item_subno", title= "自编码" , width= 110, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 5, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "item_name", title= "品名" , width= 130, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 6, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "item_size", title= "规格" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 7, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "unit_no", title= "单位" , width= 80, align= "left", halign= "center", formatter= "", editor= "" , sortable= "0", hidden= "0" , checkbox= "0" , isPrint= "1" , styler= "", orderIndex= 8, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "stock_qty", title= "库存数量" , width= 67, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "1", hidden= "0" , checkbox= "" , isPrint= "1" , styler= "", orderIndex= 9, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "max_qty", title= "库存指标上限" , width= 79, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "" , isPrint= "1" , styler= "", orderIndex= 10, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "min_qty", title= "库存指标下限" , width= 79, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "" , isPrint= "1" , styler= "", orderIndex= 11, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "stock_flag", title= "备注" , width= 103, align= "left", halign= "center", formatter= "", editor= "" , sortable= "", hidden= "0" , checkbox= "" , isPrint= "1" , styler= "", orderIndex= 12, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "pur_qty", title= "参考进货数量" , width= 79, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "" , isPrint= "1" , styler= "", orderIndex= 13, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "purchase_spec", title= "进货规格" , width= 79, align= "right", halign= "center", formatter= "qty", editor= "" , sortable= "0", hidden= "0" , checkbox= "" , isPrint= "1" , styler= "", orderIndex= 14, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "avg_cost", title= "成本价" , width= 80, align= "left", halign= "center", formatter= "amount", editor= "" , sortable= "", hidden= "0" , checkbox= "" , isPrint= "1" , styler= "", orderIndex= 15, editable= "" , operId= ""},
                                new t_sys_grid_column_setting(){ flag= "RptStockWarning", field= "stock_amt", title= "成本金额" , width= 120, align= "left", halign= "center", formatter= "amount", editor= "" , sortable= "", hidden= "0" , checkbox= "" , isPrint= "1" , styler= "", orderIndex= 16, editable= "" , operId= ""}
                            };
        }
    }
}
