/*
 * Builds the default four-column layout for the FuncKeySetting grid, returning fresh row objects
 * on each call to Get with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 功能键设置
    /// </summary>
    public class FuncKeySetting : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All four rows carry orderIndex 0, so their position in this initializer is the only
            // order that separates them. The func_id and pos_key columns are centered, while the
            // two name columns are left-aligned at width 150. Sortable and checkbox are left empty
            // on every row.
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
new t_sys_grid_column_setting(){flag="FuncKeySetting",field="func_id",title="编码",width=80,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FuncKeySetting",field="func_name",title="功能",width=150,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FuncKeySetting",field="func_udname",title="显示名称",width=150,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="FuncKeySetting",field="pos_key",title="默认值",width=100,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},


            };
            return entitys;
        }
    }
}
