/*
 * Supplies the fixed grid column layout for the screen keyed "BranchSetting". Its one
 * parameterless Get builds twelve column settings in code and returns them, with no input,
 * database access or shared state. Each row is a t_sys_grid_column_setting whose flag equals the
 * class name, so every row belongs to this one key. Switches such as sortable, hidden, checkbox
 * and isPrint are strings ("1", "0" or empty) rather than booleans, and formatter and editor hold
 * name strings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 指定门店设置查询
    /// </summary>
    public class BranchSetting : IColumnSettings
    {
        /// <summary>
        /// 获取列配置结果
        /// </summary>
        /// <returns>当前界面key对应的全部列配置</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "branch_no", title = "仓库编码", width =80 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "item_no", title = "货号", width =120 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "item_name", title = "品名", width =390 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "item_subno", title = "自编码", width =90 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "sale_flag", title = "状态", width =80 , align = "center", halign = "center", formatter = "sale_flag", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "item_clsno", title = "类别编码", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "item_brand", title = "品牌编码", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "sale_price", title = "零售价", width =100 , align = "right", halign = "center", formatter = "", editor = "price", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "item_size", title = "规格", width =90 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "main_supcust", title = "供应商编码", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "stock_qty", title = "库存量", width =100 , align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "BranchSetting", field = "build_date", title = "建档时间", width =130 , align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =11, editable = "", operId = ""},
            };
            // Returns the list in declaration order; nothing here sorts it by orderIndex, so
            // reordering the rows above also reorders the result.
            return list;
        }
    }
}
