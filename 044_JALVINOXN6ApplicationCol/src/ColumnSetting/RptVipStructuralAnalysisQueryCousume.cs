/*
 * Supplies the grid columns for the consumption view of the VIP structural analysis report,
 * grouped by age section. Get returns a new list of eleven rows flagged
 * "RptVipStructuralAnalysisQueryCousume". Two left-aligned text columns identify the section
 * (section_id, section_name), followed by nine right-aligned figures.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Stateless. The layout is exactly the initializer inside Get, with no other source of
    /// columns.
    /// </summary>
    public class RptVipStructuralAnalysisQueryCousume : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs 0 through 10 in list order, and no column is sortable because every row
        /// sets sortable to "0". Each call builds new objects, so a caller can change the returned
        /// rows without touching what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatters split by kind of figure. Counts (vip_count, vip_consume_count,
            // consume_count, ret_count, branch_count) use "qty", and money (vip_consume_amt,
            // ret_amt, price, avg_price) uses "amount". Widths are 90 except section_name at 120,
            // totalling 1020 (120 + 10 × 90).
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "section_id", title = "年龄段编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "section_name", title = "年龄段名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "vip_count", title = "会员数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "vip_consume_count", title = "消费人数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "vip_consume_amt", title = "消费金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "consume_count", title = "消费客单数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "ret_amt", title = "退货金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "ret_count", title = "退货客单数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "price", title = "客单价", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "avg_price", title = "客均价", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryCousume", field = "branch_count", title = "门店数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "", }, 
            };
            // Returned to the caller as freshly built.
            return list;
        }
    }
}
