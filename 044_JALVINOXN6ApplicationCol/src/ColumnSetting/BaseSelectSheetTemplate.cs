/*
 * Defines the three-column template picker grid under the flag BaseSelectSheetTemplate:
 * template_no, tp_name and memo. Get constructs the list from constants on each call, with no
 * state and no inputs.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectSheetTemplate : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns the three entries in list order with orderIndex 0, 1 and 2. Widths grow from 100
        /// to 150 to 200 across them.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first entry's title is the same text used for sheet_no columns in other grids,
            // although its field is template_no.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                    new Entity.t_sys_grid_column_setting
                        {
                            // Unlike most grids here, every entry sets sortable to "1" and
                            // checkbox to "0" instead of empty strings. "0" and "" are distinct
                            // strings, so any comparison made on these settings treats them as
                            // different values.
                            flag="BaseSelectSheetTemplate",
                            field="template_no",
                            width=100,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="1",
                            title="单号",
                            editor="",
                            formatter="",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                        new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectSheetTemplate",
                            field="tp_name",
                            width=150,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="1",
                            title="模板名称",
                            editor="",
                            formatter="",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },

                         new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectSheetTemplate",
                            field="memo",
                            width=200,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=2,
                            sortable="1",
                            title="备注",
                            editor="",
                            formatter="",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        }
                        
                        
            };
            return list;
        }

        #endregion
    }
}
