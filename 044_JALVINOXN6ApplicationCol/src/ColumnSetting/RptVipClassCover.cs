/*
 * Gives the default grid columns for the member category-coverage statistics report: four numeric,
 * right-aligned columns flagged "RptVipClassCover", built fresh by Get on every call with
 * orderIndex 0 to 3.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员品类覆盖统计
    /// </summary>
    public class RptVipClassCover : IColumnSettings
    {
        /// <summary>
        /// Has no input and no shared state, and the result is a new list each time.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Sorting is off for all four columns. vip_num uses the "qtyClick" formatter, while
            // the others use "qty" or "percent". The two percent columns hold the member share and
            // the running cumulative share.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> columnSetting = new List<Entity.t_sys_grid_column_setting>()
            {
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCover", field = "cls_num", title ="品类数", width =100 , align="right", halign="center", formatter="qty",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=0,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCover", field = "vip_num", title ="会员数", width =100 , align="right", halign="center", formatter="qtyClick",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=1,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCover", field = "vip_percent", title ="会员百分比", width =100 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=2,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCover", field = "percent_total", title ="累计百分比", width =100 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=3,editable="",operId=""}

            };

            // List order matches orderIndex 0 to 3.
            return columnSetting;
        }
    }
}
