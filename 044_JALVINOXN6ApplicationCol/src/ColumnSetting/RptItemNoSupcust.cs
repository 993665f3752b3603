/*
 * Supplies the column layout for a supplier listing grid: nine settings tagged "RptItemNoSupcust",
 * appended by Add calls inside each Get with no shared state. Apart from flag, every entry matches
 * RptItemNoBusiness, so a change meant for both layouts has to be made in both.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Dal;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品未要货供应商统计 列配置
    /// </summary>
    public class RptItemNoSupcust : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a fresh list on each call, so one caller's edits do not appear in
        /// another call's result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The list starts empty and grows by one Add per column, so insertion order and
            // orderIndex (0 through 8) agree.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>();
            // sortable and checkbox are empty strings rather than "0" or "1", and editable is
            // never assigned, so it keeps the default value of t_sys_grid_column_setting.
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoSupcust", field = "supcust_no", title = "编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoSupcust", field = "sup_name", title = "主供应商", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoSupcust", field = "sub_no", title = "助记码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 ,operId=""});
            // The delivery cycle, settlement mode and the two settlement period columns share
            // width 120, left alignment and an empty formatter.
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoSupcust", field = "po_cycle", title = "送货周期(天)", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoSupcust", field = "sale_way", title = "经营方式", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoSupcust", field = "oper_name", title = "业务员", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoSupcust", field = "check_out_flag", title = "结算方式", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoSupcust", field = "check_out_day", title = "结账周期", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoSupcust", field = "check_out_date", title = "月结账周期", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8 ,operId=""});
            // All nine columns are visible (hidden "0") and printable (isPrint "1").
            return settings;
        }
    }
}
