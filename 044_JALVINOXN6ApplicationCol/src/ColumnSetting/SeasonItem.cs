/*
 * Builds the item season grid: item and name columns, a display type column, then one column per
 * month, all stamped with the same flag.
 */
using System.Collections.Generic;
using JALVINO.XN6.Service.CloudVip.Domain;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 货号季节维护
    /// </summary>
    public class SeasonItem : IColumnSettings
    {

        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(0,Column.货号 ){ formatter="fmt_item_no"}
               ,new t_sys_grid_column_setting(1,Column.名称)
               ,new t_sys_grid_column_setting{ field="display_type",title="展示方式",width=60,orderIndex=2,align="center",formatter="fmt_display_type"}
            };

            // i from 0 to 11 gives month_1 titled 1月 at orderIndex 3, up to month_12 at orderIndex
            // 14.
            for (int i = 0; i < 12; i++)
            {
                list.Add(new t_sys_grid_column_setting { field = $"month_{i + 1}", title = $"{i + 1}月", width = 60, orderIndex = 3 + i, align = "center", formatter = "month_valid" });
            }

            // Sets the flag on every entry after the list is complete, including those built by
            // the two-argument constructor.
            list.ForEach(x => { x.flag = nameof(SeasonItem); });

            return list;
        }
    }
}
