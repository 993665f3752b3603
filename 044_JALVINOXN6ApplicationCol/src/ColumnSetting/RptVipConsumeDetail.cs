/*
 * Supplies the column layout for a per-member consumption detail grid. Get builds and returns a
 * new list of ten t_sys_grid_column_setting rows on each call, with no shared state. The rows
 * cover the member ID, card number and name; the card issue date and branch; the member level; the
 * time and document number of the last purchase; and the salesperson's code and name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with Get only and declares no fields.
    /// </summary>
    public class RptVipConsumeDetail : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 9 and matches list position. Every column is left-aligned,
        /// non-sortable, visible and printable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // oper_date uses the "date" formatter and saledate_last uses "datetime", which is why
            // saledate_last gets a wider 130 column. vip_name is also 130 wide and saleflowno_last
            // is 150; all other columns are 100. Every row uses the flag "RptVipConsumeDetail",
            // which new rows should copy.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "card_id", title = "会员ID号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "vip_name", title = "姓名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "oper_date", title = "发卡日期", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "branch_name", title = "发卡分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "card_type", title = "会员等级", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "saledate_last", title = "最后消费时间", width = 130, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "saleflowno_last", title = "最后消费单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "sale_id", title = "营销员编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipConsumeDetail", field = "sale_name", title = "营销员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" }
            };
            // The rows are returned as built, in declared order. Nothing is cached, so changes a
            // caller makes to the list do not carry over to the next call.
            return lst;
        }
    }
}
