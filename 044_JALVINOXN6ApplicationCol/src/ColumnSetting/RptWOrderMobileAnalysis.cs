/*
 * Supplies the default grid column layout for the mobile order analysis report as a list of
 * t_sys_grid_column_setting rows. Get builds thirteen entries in one collection initializer, all
 * tagged with the same flag value and numbered by orderIndex from 0 to 12 in list order. No state
 * is shared between calls. The yes/no settings such as sortable, hidden, checkbox and isPrint are
 * stored as the text values "0" and "1" rather than as booleans.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a hard-coded layout, so the result depends on nothing but
    /// the literals below.
    /// </summary>
    public class RptWOrderMobileAnalysis : IColumnSettings
    {
        /// <summary>
        /// Returns a newly allocated list on every call, so a caller that edits widths, hides a
        /// column or reorders entries changes only its own copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries appear in the same order as their orderIndex values, so reading the list
            // front to back and sorting it by orderIndex give the same sequence. Inserting a
            // column in the middle means renumbering every later entry to keep that match.
            var cols = new List<t_sys_grid_column_setting>()
            {
			    new t_sys_grid_column_setting(){ 
				    // Every column here is printable, visible, not sortable and not a checkbox.
				    // The date, quantity, amount and delivery-info columns carry a named formatter
				    // string (datetime, qty, amount, express), while plain text columns leave
				    // formatter empty. Headers are centred throughout, while cell alignment varies
				    // per column.
				    flag = "RptWOrderMobileAnalysis",field = "sheet_no", title = "订单号",width = 200, align="left",halign="center",
				    formatter = "", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 0,editable= "",operId = ""}
			    ,
                new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "source_id", title = "单号",width = 150, align="left",halign="center",
				    formatter = "", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 1,editable= "",operId = ""}
			    ,
                new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "orderman", title = "订单人",width = 100, align="left",halign="center",
				    formatter = "", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 2,editable= "",operId = ""}
                 ,
                new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "ordertel", title = "联系电话",width = 100, align="left",halign="center",
				    formatter = "", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 3,editable= "",operId = ""}
                  ,
                new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "dealtime", title = "配送日期",width = 150, align="right",halign="center",
				    formatter = "datetime", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 4,operId = ""}
                  ,
                 new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "oper_date", title = "下单日期",width = 150, align="left",halign="center",
				    formatter = "datetime", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 5,editable= "",operId = ""}
                 ,
                 new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "branch_name", title = "分店名称",width = 120, align="left",halign="center",
				    formatter = "", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 6,editable= "",operId = ""}
                  ,
                 new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "real_qty", title = "销售数量",width = 100, align="right",halign="center",
				    formatter = "qty", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 7,editable= "",operId = ""}
                   ,
                 new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "amt", title = "金额",width = 100, align="right",halign="center",
				    formatter = "amount", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 8,editable= "",operId = ""}
                  ,
                 new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "express", title = "配送信息",width = 200, align="left",halign="center",
				    formatter = "express", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 9,editable= "",operId = ""}
                  ,
                 new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "address", title = "送货地址",width = 350, align="left",halign="center",
				    formatter = "", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 10,editable= "",operId = ""}
                  ,
                 new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "oper_name", title = "处理人",width = 100, align="left",halign="center",
				    formatter = "", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 11,editable= "",operId = ""}
                  ,
                 new t_sys_grid_column_setting(){ 
				    flag = "RptWOrderMobileAnalysis",field = "memo", title = "备注",width = 250, align="left",halign="center",
				    formatter = "", editor = "",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 12,editable= "",operId = ""}
            };

            // The list is returned whole with all thirteen entries; nothing is filtered by operId,
            // which is an empty string on every entry.
            return cols;
        }
    }
}
