/*
 * Supplies the default grid columns for the VIP score in/out report. Get builds a new ten-row list
 * of t_sys_grid_column_setting, each flagged "RptVipScoreInOut", and returns it. The first three
 * rows describe the branch (branch_no, branch_name, tradeTypeName) and are left-aligned. The
 * remaining seven are right-aligned acc* figures.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Stateless. The column set is defined entirely by the initializer in Get, so any change to
    /// the report's columns is made there.
    /// </summary>
    public class RptVipScoreInOut : IColumnSettings
    {
        /// <summary>
        /// Each call returns a newly built list, with orderIndex 0 through 9 matching list order,
        /// so a new column needs its orderIndex placed to keep that agreement.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All ten columns share width 100, so the layout totals 1000. Each is sortable,
            // visible and printable through the string flags "1", "0" and "1". Only accHYXFJE
            // names a formatter ("amount"), and the six acc* columns after it are right-aligned
            // without one.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "branch_no", title = "门店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "branch_name", title = "门店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "tradeTypeName", title = "门店类型", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "accHYXFJE", title = "会员消费金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "accHYJF", title = "会员消费积分", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "accJFJL", title = "积分奖励", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "accJFDH", title = "积分兑换", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "accJFCJ", title = "积分冲减", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "accJFFK", title = "积分付款", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipScoreInOut", field = "accJFCE", title = "积分差额", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "", }, 
            };
            // Returned as built, and this class keeps no reference to it.
            return list;
        }
    }
}
