/*
 * Lays out an editable three-column item grid under the flag GoodSaleSetting: item_no, item_name
 * and memo. Get assembles the entries from constants on every call, so nothing is shared across
 * callers.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

/// <summary>
/// 电子满赠设置商品设置字段设置类
/// </summary>
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 电子满赠设置商品设置字段设置类
    /// </summary>
    public class GoodSaleSetting : IColumnSettings
    {
        #region IColumn 成员
        /// <summary>
        /// Returns item_no, item_name and memo in list order with orderIndex 0, 1 and 3. Index 2 is
        /// unused, so orderIndex is not a contiguous position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the selection grids, these entries name editors. item_no and memo set
            // editable to "1" with the editors "edItemNoText" and "edMemoText", while item_name
            // uses the editor "span" and leaves editable empty. Editor names are plain strings, so
            // the compiler cannot catch a mismatch with the editors they refer to.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                    new Entity.t_sys_grid_column_setting
                        {
                            // item_name is the widest column at 300, then memo at 196 and item_no
                            // at 105; no entry sets a formatter.
                            flag="GoodSaleSetting",
                            field="item_no",
                            width=105,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="货号",
                            editor="edItemNoText",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="1",
                            styler="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="GoodSaleSetting",
                            field="item_name",
                            width=300,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="品名",
                            editor="span",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                   
                        new Entity.t_sys_grid_column_setting
                        {
                            flag="GoodSaleSetting",
                            field="memo",
                            width=196,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=3,
                            sortable="",
                            title="备注",
                            editor="edMemoText",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="1",
                            styler="",
                            operId=""
                        },
            };
            // The list is built per call and handed over without a copy kept here.
            return list;
        }

        #endregion
    }
}
