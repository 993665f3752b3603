/*
 * Supplies the grid column layout for a detail list of members whose salesperson was changed. Get
 * builds a new list of fourteen t_sys_grid_column_setting rows. They show member identity and
 * contact fields, the time and operator of the change, the previous and current salesperson IDs
 * and names, and the owning branch. No state is shared between calls, and each call creates new
 * row objects.
 */
using System.Collections.Generic;
using JALVINO.XN6.Repository;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Repository.Dapper;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; Get is its only member, and each row uses the flag literal
    /// "RptVipSaleManQueryDetail".
    /// </summary>
    public class RptVipSaleManQueryDetail : IColumnSettings
    {
        /// <summary>
        ///   获取列头
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex rises with each row's position, so list order and orderIndex order agree.
            // The values are 0 to 6, then 8 to 14. oper_date is the only date-time column: it uses
            // formatter datetime, is centered, and is 150 wide. The salesperson ID columns
            // (old_sale_id, new_sale_id) are 160 wide, and branch_name is 120 wide. All other
            // columns are 100 wide, left-aligned and have no formatter. The old and new
            // salesperson columns come in ID-then-name pairs, so a new pair should keep that
            // order. Every row is sortable "1", visible and printed.
            List<t_sys_grid_column_setting> c = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "card_no", title = "会员卡号", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "vip_name", title = "姓名", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "type_name", title = "卡类等级", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "card_id", title = "会员ID", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "vip_add", title = "地址", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "vip_tel", title = "电话", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "mobile", title = "手机", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "oper_date", title = "修改时间", 
                    width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable = "",operId = ""},
                 new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "oper_name", title = "修改人", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9,editable = "",operId = ""},
                 new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "old_sale_id", title = "原营销员编号", 
                    width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10,editable = "",operId = ""},
                 new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "old_sale_name", title = "原营销员", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "new_sale_id", title = "现营销员编号", 
                    width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12,editable = "",operId = ""},
                 new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "new_sale_name", title = "现营销员", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryDetail", field = "branch_name", title = "所属机构", 
                    width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14,editable = "",operId = ""}
             };
            // Returns the rows as declared, with no sorting by orderIndex.
            return c;
        }
    }
}
