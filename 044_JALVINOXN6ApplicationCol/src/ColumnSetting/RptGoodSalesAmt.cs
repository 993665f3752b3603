/*
 * Supplies the fixed grid column layout for the RptGoodSalesAmt report as a list of
 * t_sys_grid_column_setting records. Get builds a fresh list of sixteen entries on every call, and
 * each entry carries the same flag string, so rows from different reports can still be told apart
 * by flag once they are mixed together. Columns are placed by orderIndex, not by list position,
 * and the indexes run 0–4 and then 10–20. Text columns are left-aligned, while numeric columns are
 * right-aligned and carry a formatter key such as "qty", "percent", "price" or "amount".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and has no fields, so every instance returns the same layout and
    /// nothing is kept between calls.
    /// </summary>
    public class RptGoodSalesAmt : IColumnSettings
    {
        /// <summary>
        /// Nothing is cached or read from storage here: a new list and new column objects are made
        /// on each call, so a caller that changes a width or flag on the result changes only its
        /// own copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry repeats flag "RptGoodSalesAmt", and a row copied from another report
            // must have its flag changed, or code grouping by flag will file it under the wrong
            // report. Switch-like settings such as sortable, hidden, checkbox and isPrint are
            // strings ("1", "0" or ""), not booleans, so new rows must use the same string form.
            // item_subno is the odd row, with editor "span" and empty sortable and checkbox.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                { 
  new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "item_no" ,      title = "货号" , width = 120, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "item_name" ,      title = "品名" , width = 200, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "item_subno" ,      title = "自编码" , width = 120, align = "left",  halign = "center",formatter =  "",editor  =  "span" , sortable  =  ""  ,hidden  =  "0", checkbox  =  "", isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "sale_qty" ,      title = "销售数量" , width = 80, align = "right",  halign = "center",formatter =  "qty",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "qty_rate" ,      title = "占总销售数量比率" , width = 150, align = "right",  halign = "center",formatter =  "percent",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "", isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""}
 
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "avg_rate" ,      title = "毛利率" , width = 90, align = "right",  halign = "center",formatter =  "percent",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "", isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "avg_saleprice" ,      title = "平均售价" , width = 90, align = "right",  halign = "center",formatter =  "price",editor  =  "" , sortable  =  "0"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""}
    
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "item_clsno" ,      title = "类别编码" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "item_clsname" ,      title = "类别名称" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "p_item_clsno" ,      title = "大类编号" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "p_item_clsname" ,      title = "大类名称" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "item_brand" ,      title = "品牌编码" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 16,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "brand_name" ,     title = "品牌名称" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 17,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "item_size" ,      title = "规格" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 18,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "unit_no" ,        title = "单位" , width = 80,  align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 19,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesAmt", field = "kb_sale_amt" ,          title = "销售扣补金额" , width = 80,  align = "right",  halign = "center",formatter =  "amount",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 20,editable = "",operId = ""}
 };
            // In the returned list, orderIndex jumps from 4 (qty_rate) to 10 (avg_rate). Sorting
            // by orderIndex therefore still puts avg_rate straight after qty_rate, and a column
            // given an index from 5 to 9 would fall between them without renumbering the rest.
            // avg_saleprice is the only entry with sortable "0".
            return list;
        }
    }
}
