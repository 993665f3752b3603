/*
 * Supplies the seven-column grid layout flagged "RptPosOperateSum" through IColumnSettings.Get,
 * which creates a new list on each call. The columns run from branch and cashier identifiers to
 * the oper_type column, then a count and an amount. List order and orderIndex agree, running from
 * 0 to 6 without gaps.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPosOperateSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();

            // Every row in this list sets sortable "1", hidden "0", checkbox "0" and isPrint "1",
            // so the flags are uniform and only field, title, width, alignment and formatter vary.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPosOperateSum", field = "branch_no", title = "分店编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            // branch_name is the widest column at 180. The cashier_name and oper_type rows below
            // it use 150.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPosOperateSum", field = "branch_name", title = "分店名称", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPosOperateSum", field = "cashier_no", title = "收银员编号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPosOperateSum", field = "cashier_name", title = "收银员名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPosOperateSum", field = "oper_type", title = "项目", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            // num and price are the only right-aligned rows, and both are 110 wide. num uses the
            // "qty" formatter and price uses "amount", so the two numeric columns go through
            // differently named formatters.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPosOperateSum", field = "num", title = "次数", width = 110, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPosOperateSum", field = "price", title = "金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            return list;
        }
    }
}
