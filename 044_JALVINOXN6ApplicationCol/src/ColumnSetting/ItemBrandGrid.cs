/*
 * Gives the four columns of the item brand grid: brand code, brand name, comp_rate and
 * licence_type_name. Get rebuilds the entries from literals on each call, and the flag written on
 * them is ItemBrand, not the class name ItemBrandGrid.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ItemBrandGrid : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns four entries whose orderIndex, 0 to 3, matches their list position; no input is
        /// read and no state is kept.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Anything that finds these settings by flag must use the string ItemBrand, because
            // the class name is not written into the data.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                new Entity.t_sys_grid_column_setting
                        {
                            // Only this code column centres its cells; item_brandname, comp_rate
                            // and licence_type_name are left-aligned. This grid's comp_rate has no
                            // formatter, unlike the field of the same name in the ItemCls grid,
                            // which uses "price". A change meant for both grids has to be made in
                            // both files.
                            flag="ItemBrand",
                            field="item_brand",
                            width=160,
                            align="center",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="编码",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="ItemBrand",
                            field="item_brandname",
                            width=190,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="名称",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },

                         new Entity.t_sys_grid_column_setting
                        {
                            flag="ItemBrand",
                            field="comp_rate",
                            width=120,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=2,
                            sortable="",
                            title="提成比例",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },

                         new Entity.t_sys_grid_column_setting
                        {
                            flag="ItemBrand",
                            field="licence_type_name",
                            width=120,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=3,
                            sortable="",
                            title="证照类型",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        }
            };
            // The caller receives the only reference to this list.
            return list;
        }

        #endregion
    }
}
