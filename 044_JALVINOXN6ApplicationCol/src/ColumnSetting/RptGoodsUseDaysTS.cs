/*
 * Supplies the grid column layout for the RptGoodsUseDaysTS report: nine columns combining member
 * fields (card_no, vip_name, mobile), item fields, and purchase data. Get builds a new list on
 * each call, with orderIndex running 0–8 without gaps. Every column is width 100 and sortable "1".
 * The two date columns, oper_date and lastUseDate, use formatter "date" and align "center".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state; the layout comes only from the literals in Get.
    /// </summary>
    public class RptGoodsUseDaysTS : IColumnSettings
    {
        /// <summary>
        /// A fresh list is returned on every call, so edits made by one caller are not seen by the
        /// next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each entry uses flag "RptGoodsUseDaysTS". Unlike the goods sales layouts, no row
            // here has an editor or an empty sortable or checkbox value. sale_qty is the only
            // right-aligned column and uses formatter "qty", which matches how quantities are set
            // up in the other reports.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                { 
  new t_sys_grid_column_setting{flag="RptGoodsUseDaysTS", field = "card_no" ,      title = "会员号" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodsUseDaysTS", field = "vip_name" ,      title = "会员名称" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodsUseDaysTS", field = "mobile" ,      title = "手机" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodsUseDaysTS", field = "item_no" ,      title = "货号" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodsUseDaysTS", field = "item_name" ,      title = "品名" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodsUseDaysTS", field = "oper_date" ,      title = "上次购买日期" , width = 100, align = "center",  halign = "center",formatter =  "date",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodsUseDaysTS", field = "branch_name" ,      title = "购买门店" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodsUseDaysTS", field = "sale_qty" ,      title = "购买数量" , width = 100, align = "right",  halign = "center",formatter =  "qty",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGoodsUseDaysTS", field = "lastUseDate" ,      title = "预计可使用日期" , width = 100, align = "center",  halign = "center",formatter =  "date",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""}
 
 };
            // The returned list has nine rows indexed 0 to 8 in list order, so ordering by
            // orderIndex and by list position gives the same sequence. A new column inserted in
            // the middle would need the later indexes raised to keep that true.
            return list;
        }
    }
}
