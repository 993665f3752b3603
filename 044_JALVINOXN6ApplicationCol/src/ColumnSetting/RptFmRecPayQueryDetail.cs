/*
 * Supplies the column layout for a per-payment detail grid. Get returns thirteen rows flagged
 * "RptFmRecPayQueryDetail". They cover branch, branch region and customer fields, then the
 * document type, voucher number, payment time, payment method, amount, payment code and operator.
 * The first seven rows and the pay_way and pay_amount rows repeat, with identical widths and
 * formatters, the columns of RptFmRecPayQuerySummary. The two files are separate literals, so a
 * change to a shared column has to be made in both to keep the grids alike.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no state; Get is its only member.
    /// </summary>
    public class RptFmRecPayQueryDetail : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on every call, so edits to the returned rows stay with that caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5, then trans_no, voucher_no and oper_date all take 6, then 7
            // to 10. The three tied columns have no order among them from orderIndex alone, so
            // their position depends on list order or on how the consumer breaks ties. Formatters:
            // trans_no uses "transNo", voucher_no "sheetNo", oper_date "datetime", and pay_amount
            // "amount". pay_amount is the only right-aligned column. pay_no is the widest at 220.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "branch_no", title = "分店编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "branch_clsno", title = "区域编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "branch_clsname", title = "区域名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "supcust_no", title = "客户编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "supcust_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "trans_no", title = "单据类型", width = 80, align = "left", halign = "center", formatter = "transNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "voucher_no", title = "付款单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "oper_date", title = "付款时间", width = 130, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "pay_way", title = "付款方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "pay_amount", title = "付款金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "pay_no", title = "付款码", width = 220, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptFmRecPayQueryDetail", field = "oper_id", title = "操作员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = ""},
            };
            // Returned as built, in the written order.
            return result;
        }
    }
}
