/*
 * Sets up a multi-select membership-level grid: a checkbox column followed by id, name and memo,
 * each entry carrying the flag BaseSelectVipTypeGridMany. Get returns a newly built list on each
 * call and holds nothing between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectVipTypeGridMany : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns four entries with orderIndex 0, 1, 2 and 3 in list order. Unlike the salesperson
        /// and item multi-select grids, the checkbox column here does not share its orderIndex with
        /// the first data column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The comma after the memo entry is a trailing comma in a collection initializer and
            // adds no fifth entry; the uneven indentation has no effect.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                new Entity.t_sys_grid_column_setting
                        {
                            // This cb entry is the only one with checkbox "1", and its title is
                            // its field name. All four columns use width 60, left cell alignment
                            // and centred headers, and none sets a formatter, editor or styler.
                            flag="BaseSelectVipTypeGridMany",
                            field="cb",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="cb",
                            editor="",
                            formatter="",
                            checkbox="1",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectVipTypeGridMany",
                            field="id",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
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
                            flag="BaseSelectVipTypeGridMany",
                            field="name",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=2,
                            sortable="",
                            title="会员等级",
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
                            flag="BaseSelectVipTypeGridMany",
                            field="memo",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=3,
                            sortable="",
                            title="备注",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                        
                        
            };
            // No reference is kept, so the caller owns the returned list and its entries.
            return list;
        }

        #endregion
    }
}
