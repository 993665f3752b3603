/*
 * Lists the default grid columns for the member category statistics table as six records flagged
 * "RptVipClassStatistics", created anew by Get on every call with orderIndex 0 to 5 in list order.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员品类统计表
    /// </summary>
    public class RptVipClassStatistics : IColumnSettings
    {
        /// <summary>
        /// Has no input and no shared state, and each call returns separate record objects.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Category code and name are left-aligned text, and the four figures after them are
            // right-aligned. vip_salenum uses the "qtyClick" formatter, like the member count in
            // the coverage report, and cust_percent uses "percent". No column is sortable, and all
            // columns are visible and printable.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> columnSetting = new List<Entity.t_sys_grid_column_setting>()
            {
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassStatistics", field = "item_clsno", title ="类别编码", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=0,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassStatistics", field = "item_clsname", title ="类别名称", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=1,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassStatistics", field = "vip_salenum", title ="会员数", width =100 , align="right", halign="center", formatter="qtyClick",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=2,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassStatistics", field = "vip_flownum", title ="客单数", width =100 , align="right", halign="center", formatter="qty",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=3,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassStatistics", field = "cust_amount", title ="会员销售金额", width =100 , align="right", halign="center", formatter="amount",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=4,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassStatistics", field = "cust_percent", title ="销售金额占比", width =100 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=5,editable="",operId=""}
            };

            // The initializer fixes the order, and it matches orderIndex.
            return columnSetting;
        }
    }
}
