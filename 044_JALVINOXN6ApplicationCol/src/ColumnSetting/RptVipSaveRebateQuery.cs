/*
 * Supplies the default grid column layout for the VIP save-rebate query report. Get builds and
 * returns a new list of ten t_sys_grid_column_setting rows, one per data field, each stamped with
 * the flag "RptVipSaveRebateQuery". Nothing is cached or shared, so each call yields separate
 * objects that a caller may change without affecting later calls.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Holds no state. The whole layout lives in the list initializer inside Get, so adding,
    /// removing or reordering a column means editing that initializer.
    /// </summary>
    public class RptVipSaveRebateQuery : IColumnSettings
    {
        /// <summary>
        /// Returns ten rows whose orderIndex runs 0 through 9 in the order they are listed, so list
        /// position and orderIndex agree. Keep both in step when inserting a column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row is visible (hidden "0"), printable (isPrint "1") and sortable ("1"), with
            // all flags held as strings rather than booleans. Only send_amt is right-aligned with
            // the "amount" formatter, while oper_type, send_cnt and send_flag name their own
            // formatters by string. The widths add up to 1150 (150 + 100 + 120 + 50 + 100 + 100 +
            // 80 + 100 + 150 + 200).
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "voucher_no", title = "充值小票号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "oper_type", title = "赠送类型", width = 120, align = "left", halign = "center", formatter = "operTypeFlag", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "send_cnt", title = "期数号", width = 50, align = "left", halign = "center", formatter = "sendQty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "send_amt", title = "赠送数量(金额)", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "send_date", title = "当期赠送日期", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "send_flag", title = "是否赠送", width = 80, align = "left", halign = "center", formatter = "sendStatus", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "oper_id", title = "操作员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "oper_date", title = "实际赠送日期", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipSaveRebateQuery", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "", }, 
            };
            // The caller receives the list that was just built, and this class keeps no reference
            // to it.
            return list;
        }
    }
}
