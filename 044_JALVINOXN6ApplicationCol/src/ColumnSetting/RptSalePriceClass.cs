/*
 * Builds the default grid column layout for the sales-by-price-band report grouped by item
 * category. Get creates a new list of seven column-setting rows flagged with the class name, each
 * 120 wide, and returns it. Category code and name replace the brand columns of the brand variant.
 * The price band and the four numeric columns follow with the same formatters and orderIndex
 * values.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSalePriceClass : IColumnSettings
    {

        /// <summary>
        /// The returned list and its rows are new on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        // Category code and name are left aligned, sortable text columns at
                        // orderIndex 0 and 1. The price band column follows at 2.
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceClass",field = "item_clsno",title = "类别编码",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceClass",field = "item_clsname",title = "类别名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceClass",field = "col_split",title = "价格段",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""});
            // Sales quantity at orderIndex 4 uses the "qty" formatter and is right aligned like
            // every numeric column here.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceClass",field = "sale_qty",title = "销售数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""});
            // The quantity share uses "percent" at orderIndex 7. The deduction/subsidy amount
            // follows with "amount" at 8.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceClass",field = "sale_qty_rate",title = "数量占比",width = 120,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceClass",field = "kb_sale_amt",title = "销售扣补金额",width = 120,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""});
            // The item count is the final row, at orderIndex 20, formatted with "qty".
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceClass",field = "item_count",title = "商品数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 20,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
