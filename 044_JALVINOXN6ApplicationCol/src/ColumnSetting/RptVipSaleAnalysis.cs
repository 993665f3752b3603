/*
 * Supplies the default grid column layout for a member sales analysis report. Get builds a new
 * list of fifteen t_sys_grid_column_setting rows, one per column. Each row carries the same flag
 * string, the data field name, the header title, width, cell and header alignment, a formatter
 * name, and string switches for sorting, hiding, checkbox and printing. No state is kept between
 * calls, so each call returns new objects that a caller can change without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Repository;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Repository.Dapper;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, and Get is its only member, so the whole layout is the literal rows below;
    /// changing a column means editing its row here.
    /// </summary>
    public class RptVipSaleAnalysis : IColumnSettings
    {
        /// <summary>
        ///   获取列头
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> c = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "card_no", title = "会员卡号", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "vip_name", title = "姓名", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "sale_money", title = "消费金额", 
                    width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "type_name", title = "卡类等级", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "card_id", title = "会员ID", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "birthday", title = "会员生日", 
                    width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "vip_add", title = "地址", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "vip_tel", title = "电话", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "mobile", title = "手机", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "oper_name", title = "发卡人", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "sale_name", title = "发卡营业员", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10,editable = "",operId = ""},
                 new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "branch_name", title = "发卡分店", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 11,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "sale_count", title = "消费次数", 
                    width = 100, align = "right", halign = "center", formatter = "int", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "day_notconsume", title = "未消费天数", 
                    width = 100, align = "right", halign = "center", formatter = "int", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis", field = "vip_date", title = "入会日期", 
                    width = 100, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14,editable = "",operId = ""}
             };
            // The list is returned exactly as built, with no sorting or filtering. Callers get the
            // rows in declaration order, which matches orderIndex here. The boolean-like switches
            // stay strings such as "1" and "0", so any code that reads them must compare strings,
            // not booleans.
            return c;
        }
    }
}
