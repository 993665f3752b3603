/*
 * Defines the grid columns for the "VipBdMarketing" screen. The screen lists plans with their
 * code, name and summary, their approval and stop states, and who created, approved and stopped
 * each one and when. Get takes no input and returns eleven rows made in code on each call, all
 * flagged with the class name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 优惠券营销方案查询
    /// </summary>
    public class VipBdMarketing : IColumnSettings
    {
        /// <summary>
        /// 获取列配置结果
        /// </summary>
        /// <returns>当前界面key对应的全部列配置</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // No row is sortable, but the three person columns (oper_man, confirm_man, stop_man)
            // store sortable as an empty string while the other eight store "0". Those three plus
            // the three date columns leave checkbox empty; the first five rows set it to "0".
            // plan_no uses the "sheetNo" formatter. The two status columns use "approveFlag" and
            // "stopFlag" and are 60 wide and centred. Each of the three dates uses "datetime" at
            // width 135. No row names an editor, and widths total 1275.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "plan_no", title = "方案编码", width =150 , align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "plan_name", title = "方案名称", width =120 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "plan_memo", title = "方案摘要", width =180 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "approve_flag", title = "审核状态", width =60 , align = "center", halign = "center", formatter = "approveFlag", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "stop_flag", title = "终止状态", width =60 , align = "center", halign = "center", formatter = "stopFlag", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "oper_man", title = "操作员", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "oper_date", title = "操作日期", width =135 , align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "confirm_man", title = "审核人", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "confirm_date", title = "审核日期", width =135 , align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "stop_man", title = "终止人", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketing", field = "stop_date", title = "终止日期", width =135 , align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = ""},
            };
            // Rows come back in listed order, matching orderIndex 0 to 10, so each person column
            // sits just before its date column.
            return list;
        }
    }
}
