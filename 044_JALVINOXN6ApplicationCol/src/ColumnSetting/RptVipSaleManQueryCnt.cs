/*
 * Supplies the four-column grid layout for a count of members per salesperson and date. Get builds
 * a new list of t_sys_grid_column_setting rows each time it is called and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Repository;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Repository.Dapper;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipSaleManQueryCnt:IColumnSettings
    {
        /// <summary>
        ///   获取列头
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows run orderIndex 0 to 3. sale_id is 160 wide while the others are 100. oper_date
            // uses the date formatter. vip_cnt uses qty but stays left-aligned, unlike the
            // right-aligned count columns in the other layouts. The trailing comma after the last
            // row is allowed in a C# collection initializer.
            List<t_sys_grid_column_setting> c = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryCnt", field = "sale_id", title = "营销员编号", 
                    width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryCnt", field = "sale_name", title = "营销员名称", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryCnt", field = "oper_date", title = "日期", 
                    width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleManQueryCnt", field = "vip_cnt", title = "会员数量", 
                    width = 100, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable = "",operId = ""},
            };
            // Returned in declaration order with no changes.
            return c;
        }
    }
}
