/*
 * Supplies the default grid layout for the "RptVipAmountInOut" report. It has seven columns: store
 * code and name, then five stored-value amounts. The amounts are top-up, stored-value payment,
 * points converted to stored value, marketing bonus, and the stored-value difference. Every column
 * is sortable ("1") and printable, and each amount uses the "amount" formatter with right
 * alignment.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipAmountInOut : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1, then 3 to 7, so no entry has index 2 and list position and
            // orderIndex differ by one from saveCZJE onward. Unlike the other layouts in this
            // group, editable is never assigned. It keeps whatever value t_sys_grid_column_setting
            // gives it by default.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptVipAmountInOut", field = "branch_no", title = "门店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,   operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAmountInOut", field = "branch_name", title = "门店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,   operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAmountInOut", field = "saveCZJE", title = "充值金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,   operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAmountInOut", field = "saveCZFKJE", title = "储值付款金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,   operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAmountInOut", field = "saveJFZCZJE", title = "积分转储值金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,   operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAmountInOut", field = "saveYXZS", title = "营销赠送", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,   operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAmountInOut", field = "saveCE", title = "储值差额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,   operId = "" } 
            };
            // The list is returned as built. A caller that orders by orderIndex gets the same
            // sequence as list order, because the indexes still increase.
            return columns;
        }

    }
}
