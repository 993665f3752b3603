/*
 * Supplies the default grid column layout for a customer consumption report as a list of
 * t_sys_grid_column_setting rows, one per column, through the IColumnSettings contract. Get builds
 * that list from literals and keeps no shared state, so callers may invoke it at any time and in
 * any order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 客户消费统计
    /// </summary>
    public class RptPayCustomerConsume : IColumnSettings
    {
        /// <summary>
        /// Returns seven column definitions, branch_no through avg_price, whose orderIndex runs 0
        /// to 6 in list order, so sorting by orderIndex leaves the sequence unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry carries flag RptPayCustomerConsume, which ties the rows to this report;
            // all are sortable, visible and printable through the string flags "1" and "0", and
            // the three money columns use the amount formatter, pos_qty uses qty and avg_price
            // uses price.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){

new t_sys_grid_column_setting(){ flag = "RptPayCustomerConsume", field = "branch_no", title="分店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},new t_sys_grid_column_setting(){ flag = "RptPayCustomerConsume", field = "branch_name", title="分店名称", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},new t_sys_grid_column_setting(){ flag = "RptPayCustomerConsume", field = "sale_amount", title="应收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},new t_sys_grid_column_setting(){ flag = "RptPayCustomerConsume", field = "prefer_amount", title="优惠金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},new t_sys_grid_column_setting(){ flag = "RptPayCustomerConsume", field = "pay_amount", title="实收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},new t_sys_grid_column_setting(){ flag = "RptPayCustomerConsume", field = "pos_qty", title="客单数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},new t_sys_grid_column_setting(){ flag = "RptPayCustomerConsume", field = "avg_price", title="客单价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""}            };
            // A fresh list is built on each call, so a caller may modify it without changing later
            // results.
            return list;
        }
        
    }
}
