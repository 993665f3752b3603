/*
 * Returns the two default grid columns, a sheet number and its description, as new
 * t_sys_grid_column_setting rows under the flag FullGiftSheet each time Get runs.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 赠品明细界面
    /// </summary>
    public class FullGiftSheet : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here sortable and checkbox are empty strings, whereas FruitPickingListQueryGrid sets
            // them to "1" and "0". Both rows share the visible, printable settings.
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
                new t_sys_grid_column_setting(){flag="FullGiftSheet",field="sheet_no",title="单号",width=125,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="FullGiftSheet",field="sheet_memo",title="描述",width=155,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            };
            return entitys;
        }
    }
}
