/*
 * Describes the grid columns for the "VipAllocationQuery" screen. Judging by its fields, the
 * screen lists members together with the operator codes and names before and after a reassignment,
 * and who made the change and when. Get takes no input, touches no shared state, and returns
 * eleven rows built in code, each tagged with the class name as its flag.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员营销员分配查询
    /// </summary>
    public class VipAllocationQuery : IColumnSettings
    {
        /// <summary>
        /// 获取列配置结果
        /// </summary>
        /// <returns>当前界面key对应的全部列配置</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // A fresh list and fresh row objects are made on each call. Only card_id and oper_date
            // have sortable "1"; the other nine rows carry "0". The four before/after operator
            // columns are 120 wide and the other seven are 100, for a total width of 4×120 + 7×100
            // = 1180. oper_date is the only centre-aligned column and the only one with a
            // formatter, "date". No row names an editor, and every row keeps hidden "0", isPrint
            // "1" and checkbox "0".
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "card_id", title = "会员ID", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "card_no", title = "会员卡号", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "vip_name", title = "会员名称", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "card_type_name", title = "会员等级", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "mobile", title = "手机号码", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "old_oper_id", title = "操作前营销员编码", width =120 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "old_oper_name", title = "操作前营销员名称", width =120 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "new_oper_id", title = "操作后营销员编码", width =120 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "new_oper_name", title = "操作后营销员名称", width =120 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "oper_id", title = "操作员", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipAllocationQuery", field = "oper_date", title = "操作日期", width =100 , align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = ""},
            };
            // The rows come back in listed order, which matches orderIndex 0 to 10 one for one, so
            // the before-operator columns always precede the after-operator columns.
            return list;
        }
    }
}
