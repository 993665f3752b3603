/*
 * Provides the column list for a multi-select salesperson grid: a checkbox column followed by id,
 * name and status_text. Get creates the entries from literals on each call and keeps no state, so
 * the class can be instantiated and called in any order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectSaleManGridMany : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns four entries. The checkbox entry and the id entry both have orderIndex 0,
        /// followed by 1 for name and 2 for status_text, so only list position orders the first
        /// two.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry carries the flag BaseSelectSaleManManyGrid, with Many and Grid in the
            // opposite order from the class name. Anything that looks these settings up by flag
            // must use that exact string, not the class name.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                new Entity.t_sys_grid_column_setting
                        {
                            // checkbox is "1" only on this cb entry, which is also titled cb. The
                            // status_text column has width 20, a third of the 60 used by the
                            // others. All four columns are printable and not hidden.
                            flag="BaseSelectSaleManManyGrid",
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
                            editable="",
                            styler="",
                            operId=""
                        },
                new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectSaleManManyGrid",
                            field="id",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="营业员编号",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectSaleManManyGrid",
                            field="name",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="营业员名称",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectSaleManManyGrid",
                            field="status_text",
                            width=20,
                            align="left",
                            halign="center",
                            hidden="0",
                             orderIndex=2,
                            sortable="",
                            title="状态",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                        
            };
            // Nothing is retained, so each caller owns the returned list.
            return list;
        }

        #endregion
    }
}
