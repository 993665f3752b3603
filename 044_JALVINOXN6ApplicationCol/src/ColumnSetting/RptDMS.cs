/*
 * Supplies the column layout for a per-branch, per-item grid whose last four columns hold sales
 * quantities. Get returns ten rows, each carrying the flag "RptDMSAnalysis" rather than the class
 * name, so anything matching these rows by flag must use that string. The rows are built afresh on
 * each call from literals alone.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so instances hold nothing between calls.
    /// </summary>
    public class RptDMS:IColumnSettings
    {
        /// <summary>
        /// Returns a new ten-row list each time; it is never null or empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 9 in list order. unit_no and item_size are centred at width 75.
            // The four quantity columns, new_qty, pr_qty, vip_qty and total_qty, are right-aligned
            // at width 100 but name no formatter. Whatever display those values get is therefore
            // not set by these rows.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "branch_no", title = "分店编号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "branch_name", title = "分店名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "item_name", title = "品名", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "unit_no", title = "单位", width = 75, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "item_size", title = "规格", width = 75, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "new_qty", title = "新品销量", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "pr_qty", title = "优惠销量", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "vip_qty", title = "会员销量", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMSAnalysis", field = "total_qty", title = "销售总数", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = ""},
            };
            // Returned without sorting, so list order and orderIndex agree.
            return result;
        }
    }
}
