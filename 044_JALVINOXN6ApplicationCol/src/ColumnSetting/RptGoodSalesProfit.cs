/*
 * Supplies the grid column layout for the RptGoodSalesProfit report. Its sixteen columns match
 * RptGoodSalesAmt entry for entry in field, title, width, alignment, formatter and orderIndex, and
 * only the flag string differs. Get builds a fresh list on every call, and orderIndex values run
 * 0–4 and then 10–20. Because the two layouts are separate copies, a column change meant for both
 * reports has to be made in both files.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings: there are no fields, so the layout depends only
    /// on the literals in Get.
    /// </summary>
    public class RptGoodSalesProfit : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new setting objects, so the result can be edited by
        /// the caller without affecting later calls or the RptGoodSalesAmt layout.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each row is stamped with flag "RptGoodSalesProfit". Copying a row from
            // RptGoodSalesAmt without changing the flag would make it count as part of that
            // report. halign is "center" and isPrint is "1" on every row here, while align follows
            // the data type: "left" for codes and names, "right" for quantities, rates, prices and
            // amounts.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                { 
  new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "item_no" ,      title = "货号" , width = 120, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "item_name" ,      title = "品名" , width = 200, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "item_subno" ,      title = "自编码" , width = 120, align = "left",  halign = "center",formatter =  "",editor  =  "span" , sortable  =  ""  ,hidden  =  "0", checkbox  =  "", isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "sale_qty" ,      title = "销售数量" , width = 80, align = "right",  halign = "center",formatter =  "qty",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "qty_rate" ,      title = "占总销售数量比率" , width = 150, align = "right",  halign = "center",formatter =  "percent",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "", isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""}
 
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "avg_rate" ,      title = "毛利率" , width = 90, align = "right",  halign = "center",formatter =  "percent",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "", isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "avg_saleprice" ,      title = "平均售价" , width = 90, align = "right",  halign = "center",formatter =  "price",editor  =  "" , sortable  =  "0"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""}
    
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "item_clsno" ,      title = "类别编码" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "item_clsname" ,      title = "类别名称" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "p_item_clsno" ,      title = "大类编号" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "p_item_clsname" ,      title = "大类名称" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "item_brand" ,      title = "品牌编码" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 16,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "brand_name" ,     title = "品牌名称" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 17,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "item_size" ,      title = "规格" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 18,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "unit_no" ,        title = "单位" , width = 80,  align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 19,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesProfit", field = "kb_sale_amt" ,          title = "销售扣补金额" , width = 80,  align = "right",  halign = "center",formatter =  "amount",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 20,editable = "",operId = ""}
 };
            // The returned list keeps the same orderIndex gap as the matching amount report, 4 for
            // qty_rate and then 10 for avg_rate, so sorting by orderIndex puts them next to each
            // other. item_subno keeps editor "span" with empty sortable and checkbox, and
            // avg_saleprice is the one row with sortable "0".
            return list;
        }
    }
}
