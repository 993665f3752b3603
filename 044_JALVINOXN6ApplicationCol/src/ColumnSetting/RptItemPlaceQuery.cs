/*
 * Supplies the column layout flagged RptItemPlaceQuery through IColumnSettings. Each row shows the
 * warehouse, the item, its storage place, its unit and its category. Get returns ten column
 * definitions, all visible, sortable and printable, with orderIndex 0 to 9 following list order,
 * and each call builds a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 库位商品超市报表
    /// </summary>
    public class RptItemPlaceQuery : IColumnSettings
    {
        /// <summary>
        /// There is no input and no branching, so the same ten entries come back every time, each
        /// in a new list instance.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // place_no and place_name both use the UpPlaceNo formatter and are right-aligned.
            // item_clsname is also right-aligned, while item_clsno and the other text columns are
            // left-aligned. branch_no and branch_name carry warehouse titles here rather than the
            // store titles they have in other layouts, so the same field names take a different
            // label in each layout. Widths range from 70 for unit_no to 180 for item_name. Added
            // together, the ten columns give 80+130+120+100+180+100+130+70+90+110 = 1110 when all
            // are shown.
            List<t_sys_grid_column_setting> g = new List<t_sys_grid_column_setting> { 
				new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "branch_no", title = "仓库编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "branch_name", title = "仓库名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "item_name", title = "品名", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "place_no", title = "库位", width = 100, align = "right", halign = "center", formatter = "UpPlaceNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "place_name", title = "库位名称", width = 130, align = "right", halign = "center", formatter = "UpPlaceNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "unit_no", title = "单位", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "item_clsno", title = "类别编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptItemPlaceQuery", field = "item_clsname", title = "类别名称", width = 110, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9,editable="",operId=""}			
            };
            // The list is returned as is, with editable and operId set to empty strings on every
            // entry.
            return g;
        }
    }
}
