/*
 * Returns the two default columns for the GiftCertClass grid, a class code and a class name, as a
 * new list on each call to Get.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 礼券类型
    /// </summary>
    public class GiftCertClass : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Both rows share orderIndex 0. The code column is centered at width 160, and the name
            // column is left-aligned at width 190.
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
                new t_sys_grid_column_setting(){flag="GiftCertClass",field="item_clsno",title="编码",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="GiftCertClass",field="item_clsname",title="名称",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            };
            return entitys;
        }
    }
}
