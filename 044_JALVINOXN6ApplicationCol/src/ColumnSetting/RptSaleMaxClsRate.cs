/*
 * Builds the default grid column layout for the category sales-share report by branch. Get creates
 * and returns a new list of ten column-setting rows flagged with the class name. Four identifying
 * text columns come first. Three quantity columns follow, each paired with a share column that
 * uses the "percent" formatter. The rows are added in ascending orderIndex, so the list's position
 * and the numeric order agree.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleMaxClsRate : IColumnSettings
    {

        /// <summary>
        /// A new list and new row objects are created on each call, so changes a caller makes stay
        /// local to that result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        // The branch code and category code columns are 100 wide, and the two name
                        // columns are 120 wide. All four are left aligned.
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "branch_no",title = "分店编号",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "branch_name",title = "分店名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "item_clsno",title = "类别编码",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "item_clsname",title = "类别名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""});
            // From here the rows come in pairs: a quantity with the "qty" formatter at an even
            // orderIndex, then its share one higher. Here that is 6 and 7; later pairs are 10 and
            // 11, and 14 and 15.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "pos_qty",title = "零售数量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""});
            // Share columns are 110 wide against 100 for the quantity columns, and all of them are
            // right aligned.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "rate_pos_qty",title = "零售数量占比",width = 110,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "so_qty",title = "批发数量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "rate_so_qty",title = "批发数量占比",width = 110,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""});
            // This is the last quantity column, at orderIndex 14. It is followed by its share
            // column at 15.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "total_qty",title = "销售数量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""});
            // This share column is set to sortable "0", unlike every other row in this list, which
            // uses "1".
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSaleMaxClsRate",field = "rate_all_qty",title = "销售数量占比",width = 110,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
