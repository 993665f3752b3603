/*
 * Supplies the fixed grid column layout flagged PlusVipPlanForGoods through IColumnSettings. It
 * lists three goods identification columns followed by a gift quantity column, with orderIndex
 * running 0 to 3 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 设置PlusVipPlanForGoods列
    /// </summary>
    public class PlusVipPlanForGoods : IColumnSettings
    {
        /// <summary>
        /// Each call returns a newly built list, so callers may alter it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // send_num is the only column given an editor (edRealQtyNumber) and the qty formatter,
            // and the only one that is right-aligned. All four columns have sortable = "0".
            List<t_sys_grid_column_setting> g = new List<t_sys_grid_column_setting> { 
				new t_sys_grid_column_setting { flag = "PlusVipPlanForGoods", field = "item_no", title = "货号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", editable="", styler = "", orderIndex = 0, operId=""},
				
				new t_sys_grid_column_setting { flag = "PlusVipPlanForGoods", field = "item_subno", title = "自编码", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", editable="", styler = "", orderIndex = 1, operId=""},
				
				new t_sys_grid_column_setting { flag = "PlusVipPlanForGoods", field = "item_name", title = "品名", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", editable="", styler = "", orderIndex = 2, operId=""},
				
				new t_sys_grid_column_setting { flag = "PlusVipPlanForGoods", field = "send_num", title = "赠送数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", editable="", styler = "", orderIndex = 3, operId=""},				
			};
            return g;
        }
    }
}
