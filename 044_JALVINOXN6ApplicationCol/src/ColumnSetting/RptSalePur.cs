/*
 * Builds the default grid column layout for the report comparing purchases, sales and stock per
 * item. Get creates a new list of seven column-setting rows flagged with the class name, all 120
 * wide, and returns it. The item number and name come first, then three right-aligned quantity
 * columns. Supplier name and supplier phone columns close the list. Rows are added in ascending
 * orderIndex: 0 to 4, then 7 and 8.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSalePur : IColumnSettings
    {

        /// <summary>
        /// A fresh list and fresh rows are created on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        // The item number and item name are left aligned, sortable text columns
                        // without a formatter.
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePur",field = "item_no",title = "货号",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePur",field = "item_name",title = "品名",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            // The purchase, sales and current stock quantities use the "qty" formatter at
            // orderIndex 2, 3 and 4.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePur",field = "pi_qty",title = "采购数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePur",field = "pos_qty",title = "销售数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePur",field = "stock_qty",title = "当前库存",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""});
            // The supplier columns are left aligned text. They jump to orderIndex 7 and 8, leaving
            // 5 and 6 unused in this list.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePur",field = "sup_name",title = "供应商",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePur",field = "sup_tel",title = "供应商电话",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
