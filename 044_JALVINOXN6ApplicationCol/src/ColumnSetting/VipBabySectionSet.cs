/*
 * Supplies the grid columns for the "VipBabySectionSet" screen, whose fields describe named ranges
 * with a pregnancy flag, a time type and start and end values. Get builds and returns eight rows
 * on every call, each flagged with the class name, without reading any outside state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 宝宝属性区间设置查询
    /// </summary>
    public class VipBabySectionSet : IColumnSettings
    {
        /// <summary>
        /// 获取列配置结果
        /// </summary>
        /// <returns>当前界面key对应的全部列配置</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first row, field "ck", is the only one with checkbox "1". It is 40 wide and
            // unsortable, and together with the seven 100-wide rows the total width is 740. No row
            // is sortable. preg_type, time_type and the two range bounds name formatters.
            // section_start and section_end share the same formatter name, "fmtSectionStart", so
            // whatever is bound to that name applies to both bounds alike.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{ flag = "VipBabySectionSet", field = "ck", title = "选择", width =40 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "1", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBabySectionSet", field = "section_id", title = "属性区间编码", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBabySectionSet", field = "section_name", title = "属性区间名称", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBabySectionSet", field = "preg_type", title = "是否孕期", width =100 , align = "left", halign = "center", formatter = "fmtPregType", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBabySectionSet", field = "time_type", title = "区间时间类型", width =100 , align = "left", halign = "center", formatter = "fmtTimeType", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBabySectionSet", field = "section_start", title = "区间起始值", width =100 , align = "left", halign = "center", formatter = "fmtSectionStart", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBabySectionSet", field = "section_end", title = "区间结束值", width =100 , align = "left", halign = "center", formatter = "fmtSectionStart", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBabySectionSet", field = "memo", title = "备注", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
            };
            // orderIndex runs 0 to 7 and matches list order, so the checkbox column stays first.
            return list;
        }
    }
}
