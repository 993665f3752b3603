/*
 * Lists the eleven columns of a rental detail report as literal t_sys_grid_column_setting rows,
 * exposed through IColumnSettings. Get is the only member; it keeps no state and takes no input,
 * so each call yields an equal set of rows. Each row carries the flag value "RentVIPInfoReport",
 * which differs from the class name, so any code that matches rows by flag has to use that exact
 * string.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 租赁明细表查询
    /// </summary>
    public class RentVIPInfoFlowReport : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list on every call, so the caller may change it without affecting later
        /// results.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first three rows set sortable and checkbox to "0"; the other eight leave both as
            // empty strings. start_date and end_date use formatter "date" and real_amt uses
            // "amount", yet every column is left-aligned. orderIndex runs from 1 to 10 and then
            // jumps to 12 for memo. All rows are visible and printable, and their widths total
            // 1110.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting()
               { flag = "RentVIPInfoReport", field = "branch_no", title = "分店编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "plan_name", title = "租借方案", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "vip_name", title = "会员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "card_id", title = "会员ID", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "mobile", title = "手机", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "start_date", title = "开始时间", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "end_date", title = "结束时间", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "real_amt", title = "实付金额", width = 80, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "oper_name", title = "操作员", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "RentVIPInfoReport", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = ""}
			
            };

            // The list goes back in the order the rows were declared, not in any order derived
            // from orderIndex.
            return list;
        }
    }
}
