/*
 * Supplies the column layout for a grouped payment summary grid. Get returns nine rows flagged
 * "RptFmRecPayQuerySummary": branch and region codes and names, customer code and name, document
 * type, payment method and amount. These match field for field the same columns in
 * RptFmRecPayQueryDetail, minus the per-payment voucher, time, code and operator columns. The rows
 * are rebuilt from literals on each call, with no input or shared state.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings; holds no fields, so instances are interchangeable.
    /// </summary>
    public class RptFmRecPayQuerySummary : IColumnSettings
    {
        /// <summary>
        /// Returns a new nine-row list each call; it is never null or empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 8 with no gaps or ties, in list order. Only pay_amount is
            // right-aligned, using "amount". trans_no uses "transNo", and every other column is
            // left-aligned with no formatter.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQuerySummary", field = "branch_no", title = "分店编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQuerySummary", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQuerySummary", field = "branch_clsno", title = "区域编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQuerySummary", field = "branch_clsname", title = "区域名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQuerySummary", field = "supcust_no", title = "客户编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQuerySummary", field = "supcust_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQuerySummary", field = "trans_no", title = "单据类型", width = 80, align = "left", halign = "center", formatter = "transNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQuerySummary", field = "pay_way", title = "付款方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQuerySummary", field = "pay_amount", title = "付款金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""},
            };
            // Handed back unchanged, so the consumer sees the rows in written order.
            return result;
        }
    }
}
