/*
 * Returns the default four-column layout for the GFGrid grid. Unlike the query and report lists
 * beside it, this one fills the editor field on every row. Each call builds a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class GFGrid : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 1 rather than 0, and item_no and item_name both carry 2.
            // item_name uses the editor value "span" while the other three name ed-prefixed
            // editors. The two item columns set halign to left instead of center, and sortable is
            // "0" on all four rows.
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
new t_sys_grid_column_setting(){flag="GFGrid",field="type_no",title="返利类型",width=80,align="left",halign="center",formatter="RabateType",editor="edRabateType",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFGrid",field="item_no",title="编号",width=150,align="left",halign="left",formatter="",editor="edItemNoText2",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFGrid",field="item_name",title="名称",width=150,align="left",halign="left",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFGrid",field="rebate_rate",title="返利比例(%)",width=120,align="left",halign="center",formatter="",editor="edRateNumber",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

            };
            return entitys;
        }
    }
}
