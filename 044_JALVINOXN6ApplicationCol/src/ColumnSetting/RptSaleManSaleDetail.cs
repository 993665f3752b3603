/*
 * Builds the default grid column layout for the per-salesperson item detail sales report. Get
 * returns a newly built list of six column-setting rows, each flagged with the class name. The
 * item number and item name columns fill the slots that the brand variant uses for brand code and
 * name. All other columns match that variant in width, alignment and orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleManSaleDetail : IColumnSettings
    {

        /// <summary>
        /// Nothing is cached, so every call returns independent row objects in a new list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleDetail",field = "branch_name",title = "分店名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            // The item number column is 80 wide and the item name column is 100 wide. Both are
            // left aligned and have no formatter.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleDetail",field = "item_no",title = "货号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleDetail",field = "item_name",title = "品名",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleDetail",field = "sale_name",title = "营业员",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""});
            // Quantity and amount sit at orderIndex 9 and 10, leaving a gap after the salesperson
            // column at 3. A column inserted in between needs an index from 4 to 8 to keep the
            // list in ascending order.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleDetail",field = "qnty",title = "销售数量",width = 110,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""});
            // The amount column is left aligned, while the quantity column above is right aligned.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleManSaleDetail",field = "amount",title = "销售金额",width = 110,align = "left",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
