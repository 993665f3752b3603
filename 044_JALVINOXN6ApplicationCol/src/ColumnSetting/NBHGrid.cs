/*
 * Defines the four-column NBHGrid layout. Get returns a fresh list that sets only flag, hidden,
 * align, sortable, orderIndex, width, formatter, field and title, leaving every other property at
 * the entity's own initial values.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 配货发货单
    /// </summary>
    public class NBHGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Held in a local so all four entries share one flag string, which can be changed in a
            // single place.
            var flag = "NBHGrid";
            // All four columns are unsortable (sortable "0") and visible. The two quantity columns
            // are right-aligned with formatter "amt", and orderIndex runs 0 to 3 in listing order.
            var list = new List<t_sys_grid_column_setting>
             {
                new t_sys_grid_column_setting(){  flag = flag,hidden = "0", align = "left", sortable = "0", orderIndex = 0, width = 150, formatter = "", field = "item_no", title = "货号"},
                new t_sys_grid_column_setting(){  flag = flag,hidden = "0", align = "left", sortable = "0", orderIndex = 1,width = 100, formatter = "",field = "item_name",title = "品名"},
                new t_sys_grid_column_setting(){  flag = flag,hidden = "0", align = "right", sortable = "0", orderIndex = 2,width = 100, formatter = "amt", field = "order_num",title = "要货数量"},
                new t_sys_grid_column_setting(){  flag = flag,hidden = "0", align = "right", sortable = "0", orderIndex = 3,width = 100, formatter = "amt", field = "sale_qnty",title = "实际发货数量"},
             };
            return list;
        }
    }

}
