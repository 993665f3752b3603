/*
 * Builds the default grid column layout for the per-salesperson brand sales report. Each call to
 * Get creates a fresh list of six column-setting rows and returns it. Every row carries the same
 * flag string as the class name. The rows cover branch, brand code, brand name, salesperson,
 * quantity and amount, in the order they are added.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleManSaleBrand : IColumnSettings
    {

        /// <summary>
        /// Each call allocates new row objects, so a caller can edit or reorder the returned list
        /// without changing what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        // The four text columns are left aligned, sortable, visible and printable,
                        // with no formatter, editor or styler set. Their orderIndex runs from 0 to
                        // 3.
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleBrand",field = "branch_name",title = "分店名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleBrand",field = "item_brand",title = "品牌编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleBrand",field = "pp_name",title = "品牌名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleBrand",field = "sale_name",title = "营业员",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""});
            // orderIndex jumps from 3 to 9, so the values are sort positions rather than a dense
            // index. The list is added in ascending orderIndex order, so no sorting is needed
            // here.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleBrand",field = "qnty",title = "销售数量",width = 110,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""});
            // This row uses the "amount" formatter, while the quantity row above uses "qty".
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleBrand",field = "amount",title = "销售金额",width = 110,align = "left",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
