/*
 * Supplies the grid column layout for the RptGoodSalesQty report as fifteen
 * t_sys_grid_column_setting records built anew on every Get call. It shares most fields with
 * RptGoodSalesAmt but adds main_sup at orderIndex 2, which shifts the following columns by one. It
 * also has no item_clsno or item_brand column and uses width 80 for the category and brand name
 * columns. orderIndex values run 0–5 and then 11–19.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings without fields, so each instance yields the same column list.
    /// </summary>
    public class RptGoodSalesQty : IColumnSettings
    {
        /// <summary>
        /// The list and its entries are created on each call; callers own what they get back, and
        /// changes to it do not reach other callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each row carries flag "RptGoodSalesQty". Because main_sup takes index 2, item_subno,
            // sale_qty and qty_rate sit at 3, 4 and 5, one higher than in RptGoodSalesAmt. Any
            // code that looks up a column here by a fixed orderIndex copied from the amount report
            // would land on a different field.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                { 
  new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "item_no" ,      title = "货号" , width = 120, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "item_name" ,      title = "品名" , width = 200, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "main_sup" ,      title = "主供应商" , width = 200, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "item_subno" ,      title = "自编码" , width = 120, align = "left",  halign = "center",formatter =  "",editor  =  "span" , sortable  =  ""  ,hidden  =  "0", checkbox  =  "", isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "sale_qty" ,      title = "销售数量" , width = 80, align = "right",  halign = "center",formatter =  "qty",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "qty_rate" ,      title = "占总销售数量比率" , width = 150, align = "right",  halign = "center",formatter =  "percent",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "", isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""}
 
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "avg_rate" ,      title = "毛利率" , width = 90, align = "right",  halign = "center",formatter =  "percent",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "", isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "avg_saleprice" ,      title = "平均售价" , width = 90, align = "right",  halign = "center",formatter =  "price",editor  =  "" , sortable  =  "0"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""}
    
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "item_clsname" ,      title = "类别名称" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "p_item_clsno" ,      title = "大类编号" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "p_item_clsname" ,      title = "大类名称" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "brand_name" ,     title = "品牌名称" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 16,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "item_size" ,      title = "规格" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 17,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "unit_no" ,        title = "单位" , width = 80,  align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 18,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodSalesQty", field = "kb_sale_amt" ,          title = "销售扣补金额" , width = 80,  align = "right",  halign = "center",formatter =  "amount",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 19,editable = "",operId = ""}
 };
            // The returned list skips indexes 6 to 10: qty_rate is 5 and avg_rate is 11, so
            // ordering by orderIndex keeps them adjacent. After that the numbering runs on with no
            // gaps from item_clsname (13) to kb_sale_amt (19), and 12 goes to avg_saleprice, the
            // only row with sortable "0".
            return list;
        }
    }
}
