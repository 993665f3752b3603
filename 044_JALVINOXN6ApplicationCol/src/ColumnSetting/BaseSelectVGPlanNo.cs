/*
 * Describes the plan_no and plan_name columns of a plan selection grid, tagged with the flag
 * BaseSelectVGPlanNo and created from literals on each Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectVGPlanNo : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns two entries whose orderIndex, 0 and 1, matches their list position. The method
        /// reads no state and never produces an empty list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The trailing comma after the second entry adds nothing.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                new Entity.t_sys_grid_column_setting
                        {
                            // Both columns are 150 wide and share every other setting except field
                            // and title; isPrint is "1" and hidden is "0" on both.
                            flag="BaseSelectVGPlanNo",
                            field="plan_no",
                            width=150,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="方案编号",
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
                            flag="BaseSelectVGPlanNo",
                            field="plan_name",
                            width=150,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="方案名称",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                        
            };
            return list;
        }

        #endregion
    }
}
