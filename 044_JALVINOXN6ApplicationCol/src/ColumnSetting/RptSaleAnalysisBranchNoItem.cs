/*
 * Returns the column layout for the RptSaleAnalysisBranchNoItem report. Region and branch identity
 * columns come first, followed by quantity and amount columns. Each column is a
 * t_sys_grid_column_setting built inline and handed back through IColumnSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; the only behaviour is the list literal in Get. Every row's flag repeats the class
    /// name as a plain string, so renaming the class leaves the flag unchanged.
    /// </summary>
    public class RptSaleAnalysisBranchNoItem : IColumnSettings
    {
        /// <summary>
        /// Creates a fresh list per call with nine rows. All of them use sortable "1", hidden "0",
        /// checkbox "0" and isPrint "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // Rows appear in list order, while orderIndex runs 0, 1, 2, 4, 7, 8, 9, 10, 11. Get
            // does not sort, so the returned order is the initializer order. The four branch
            // columns are left aligned with no formatter. The five numeric columns are right
            // aligned and use "qty", except pre_amt, which uses "amount". Formatter values are
            // plain strings, so "amount" here and the "amt" used by other reports are distinct
            // values.
            var list = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting() {flag = "RptSaleAnalysisBranchNoItem", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptSaleAnalysisBranchNoItem", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptSaleAnalysisBranchNoItem", field = "branch_no",     title = "分店编码", width = 80,  align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptSaleAnalysisBranchNoItem", field = "branch_name",   title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptSaleAnalysisBranchNoItem", field = "sale_qty",     title = "销售数量", width = 90,  align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptSaleAnalysisBranchNoItem", field = "ret_qty",      title = "退货数量", width = 100, align = "right", halign = "center", formatter = "qty",   editor = "",  sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptSaleAnalysisBranchNoItem", field = "giv_qty",      title = "赠送数量", width = 100, align = "right", halign = "center", formatter = "qty",   editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptSaleAnalysisBranchNoItem", field = "pre_amt",      title = "让利金额", width = 100, align = "right", halign = "center", formatter = "amount",   editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptSaleAnalysisBranchNoItem", field = "sum_qty",      title = "数量小计", width = 80,  align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }

            };




            // The list is returned as built; nothing between the initializer and this line alters
            // it.
            return list;
        }
    }
}
