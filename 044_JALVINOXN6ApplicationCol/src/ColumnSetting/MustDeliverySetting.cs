/*
 * Provides the eight column definitions for the grid tagged "MustDeliverySetting" through
 * IColumnSettings. Get creates them fresh on each call, in the order given by their orderIndex
 * values 0 to 7, and hands the list straight back.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class MustDeliverySetting : IColumnSettings
    {

        /// <summary>
        /// Inside each initializer, styler and orderIndex come before editable, unlike in some
        /// other settings classes. This has no effect, because object initializers assign
        /// properties by name.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()

        {
            // Only the two branch columns set sortable to "1"; the item and category columns leave
            // it empty. No column has an editor or an editable value. must_qty and dy_flag are the
            // narrowest at width 60 and use the qty and isEnable formatters respectively. Every
            // column is left-aligned, including the quantity column.
            List<t_sys_grid_column_setting> retList = new List<t_sys_grid_column_setting> { 
            new t_sys_grid_column_setting() {flag="MustDeliverySetting",field="branch_no",title="仓库编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="MustDeliverySetting",field="branch_name",title="仓库名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="MustDeliverySetting",field="item_no",title="商品编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="MustDeliverySetting",field="item_name",title="商品名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="MustDeliverySetting",field="must_qty",title="必配数量",width=60,align="left",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="MustDeliverySetting",field="dy_flag",title="要货必配",width=60,align="left",halign="center",formatter="isEnable",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="MustDeliverySetting",field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="MustDeliverySetting",field="item_clsname",title="类别名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""}

            };

            return retList;
        }
    }
}
