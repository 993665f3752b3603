/*
 * Builds the default grid column layout for the sales-by-price-band report grouped by brand. Get
 * returns a newly built list of seven column-setting rows flagged with the class name, all 120
 * wide. Brand code, brand name and the price band column come first. Sales quantity, its share,
 * the deduction/subsidy sales amount and the item count follow. orderIndex values rise but skip
 * numbers: 0, 1, 2, 4, 7, 8, 20.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSalePriceBrand : IColumnSettings
    {

        /// <summary>
        /// Each call starts from an empty list, so callers never share row objects between calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        // The three leading columns are left aligned text with no formatter. Their
                        // orderIndex runs 0 to 2.
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceBrand",field = "item_brand",title = "品牌编码",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceBrand",field = "item_brandname",title = "品牌名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceBrand",field = "col_split",title = "价格段",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""});
            // Numeric columns are right aligned. This quantity column uses "qty" and sits at
            // orderIndex 4.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceBrand",field = "sale_qty",title = "销售数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""});
            // The share of quantity uses the "percent" formatter at orderIndex 7, directly
            // followed by the amount column at 8.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceBrand",field = "sale_qty_rate",title = "数量占比",width = 120,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceBrand",field = "kb_sale_amt",title = "销售扣补金额",width = 120,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""});
            // The item count reuses the "qty" formatter. At orderIndex 20 it is both the last row
            // added and the highest index.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalePriceBrand",field = "item_count",title = "商品数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 20,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
