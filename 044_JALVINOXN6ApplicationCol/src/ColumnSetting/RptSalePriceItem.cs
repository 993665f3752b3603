/*
 * Builds the default grid column layout for the sales-by-price-band report at item level. Get
 * returns a new list of five column-setting rows, each flagged with the class name and 120 wide.
 * No identifying code or name columns are added, so the price band is the first row. The numeric
 * columns match the brand and category variants.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSalePriceItem : IColumnSettings
    {

        /// <summary>
        /// Each call builds its own list, so editing one result leaves later calls unaffected.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        // The first row starts at orderIndex 2, not 0. The numbering matches the
                        // brand and category variants, where 0 and 1 hold the code and name
                        // columns.
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceItem",field = "col_split",title = "价格段",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceItem",field = "sale_qty",title = "销售数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceItem",field = "sale_qty_rate",title = "数量占比",width = 120,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceItem",field = "kb_sale_amt",title = "销售扣补金额",width = 120,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""});
            // Item count is last, at orderIndex 20 with the "qty" formatter. The amount and share
            // columns before it sit at 8 and 7.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceItem",field = "item_count",title = "商品数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 20,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
