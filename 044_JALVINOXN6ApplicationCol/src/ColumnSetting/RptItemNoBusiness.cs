/*
 * Supplies the column layout for a supplier listing grid: nine settings tagged
 * "RptItemNoBusiness", appended by repeated Add calls on each Get with no shared state. Its
 * fields, titles, widths and alignments are the same as in RptItemNoSupcust; only the flag value
 * differs.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Dal;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品未要货营业员统计 列配置
    /// </summary>
    public class RptItemNoBusiness : IColumnSettings
    {
        /// <summary>
        /// Returns a new list every call, so callers may change it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Columns are appended one at a time, so list position follows the Add order, which
            // matches orderIndex 0 to 8.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>();
            // Unlike the layouts built with collection initializers, these entries leave sortable
            // and checkbox as empty strings. They never assign editable, so editable keeps
            // whatever initial value t_sys_grid_column_setting gives it.
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoBusiness", field = "supcust_no", title = "编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoBusiness", field = "sup_name", title = "主供应商", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoBusiness", field = "sub_no", title = "助记码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 ,operId=""});
            // po_cycle, check_out_flag, check_out_day and check_out_date all use width 120 and
            // left alignment with no formatter, the same as the text columns.
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoBusiness", field = "po_cycle", title = "送货周期(天)", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoBusiness", field = "sale_way", title = "经营方式", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoBusiness", field = "oper_name", title = "业务员", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5 ,operId=""});
            // Every column is visible ("0" hidden) and printable ("1"); none has a checkbox flag
            // set to "0" or "1".
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoBusiness", field = "check_out_flag", title = "结算方式", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoBusiness", field = "check_out_day", title = "结账周期", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7 ,operId=""});
            settings.Add(new t_sys_grid_column_setting { flag = "RptItemNoBusiness", field = "check_out_date", title = "月结账周期", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8 ,operId=""});
            return settings;
        }
    }
}
