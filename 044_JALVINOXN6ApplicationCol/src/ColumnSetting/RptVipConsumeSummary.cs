/*
 * Supplies the column layout for a per-member consumption summary grid that records a member's
 * first, second, third and last purchases. Get returns a new list of sixteen
 * t_sys_grid_column_setting rows on each call and holds no state. The first eight columns describe
 * the member: ID, card number, name, issue date and branch, salesperson code and name, and level.
 * The remaining eight form four pairs of purchase time and branch. The field names differ only by
 * the suffixes _one, _two, _three and _last.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get and declares no fields, so any instance gives the
    /// same result.
    /// </summary>
    public class RptVipConsumeSummary : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 15 in list order. Many fields match those of
        /// RptVipConsumeDetail, but the order differs: here sale_id and sale_name come before
        /// card_type. Several widths also differ; for example oper_date is 80 here and 100 in the
        /// detail layout.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each purchase pair puts a 130-wide "datetime" column before a 100-wide branch column
            // without a formatter. Adding another purchase slot therefore means inserting two rows
            // in that same order and shifting the orderIndex of the rows after them by 2.
            // oper_date is the only column that uses "date". All columns are left-aligned and
            // share the flag "RptVipConsumeSummary".
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "card_id", title = "会员ID号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "vip_name", title = "姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "oper_date", title = "发卡日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "branch_name", title = "发卡分店", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "sale_id", title = "营销员编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "sale_name", title = "营销员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "card_type", title = "会员等级", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "saledate_one", title = "第一次消费时间", width = 130, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "branch_one", title = "第一次消费分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "saledate_two", title = "第二次消费时间", width = 130, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "branch_two", title = "第二次消费分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "saledate_three", title = "第三次消费时间", width = 130, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "branch_three", title = "第三次消费分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "saledate_last", title = "最后消费时间", width = 130, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeSummary", field = "branch_last", title = "最后消费分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" }
            };
            // The list is returned unchanged, so the pairs reach the caller in the declared
            // sequence: first, second, third, last.
            return lst;
        }
    }
}
