/*
 * Defines the default columns for a detail grid flagged "VipRepurchaseMarketingJCDetail". The grid
 * shows jc_plan_no and jc_plan_name alongside a store number and store name. Get builds four new
 * rows per call, ordered 0 to 3 as listed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class VipRepurchaseMarketingJCDetail : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Creates fresh objects on every call, so edits to the returned rows do not carry into the
        /// next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // No column names a formatter or editor, so values appear as delivered. Every row is
            // visible and printable and has sortable "0"; the two store columns are right aligned.
            var settings = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketingJCDetail",field = "jc_plan_no",title = "方案编号", width = 220, align = "left", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketingJCDetail",field = "jc_plan_name",title = "方案名称", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketingJCDetail",field = "branch_no",title = "门店", width = 120, align = "right", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketingJCDetail",field = "branch_name",title = "门店名称", width = 150, align = "right", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""  }
            };
            return settings;
        }

        #endregion
    }
}
