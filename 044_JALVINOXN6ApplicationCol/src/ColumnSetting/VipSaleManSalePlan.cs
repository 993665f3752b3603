/*
 * Describes the default columns of the salesperson sales-plan grid, flagged "VipSaleManSalePlan".
 * It covers the period (time_type, plan_time), branch, salesperson, project, target sales, target
 * gross profit and a memo. Get assembles thirteen new rows on each call and returns them in
 * listing order. Unlike the neighbouring settings, most columns here are sortable and the
 * numbering starts at -1.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; the whole layout lives in the initializer inside Get.
    /// </summary>
    public class VipSaleManSalePlan : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Returns a new list every call, so callers can adjust it without touching later results.
        /// It is never null and always has thirteen rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // flow_id has orderIndex -1, one below time_type at 0, so it comes first in ascending
            // orderIndex order. The other twelve rows run 0 to 11 as listed. time_type and
            // plan_type use the timeType and planType formatters. total_money and total_profit use
            // amount and are the only right-aligned columns. sortable is "1" everywhere except
            // project_no, project_name and memo, which carry "0". All rows are visible and
            // printable, and none names an editor.
            var settings = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "flow_id",title = "编号", width = 60, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = -1,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "time_type",title = "年月标志", width = 70, align = "left", halign = "center", formatter = "timeType",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "plan_time",title = "期间", width = 70, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "branch_no",title = "分店编码", width = 70, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "branch_name",title = "分店名称", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "sale_id",title = "营销员编码", width = 80, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "sale_name",title = "营销员名称", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "plan_type",title = "项目类型", width = 70, align = "left", halign = "center", formatter = "planType",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "project_no",title = "项目编码", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "project_name",title = "项目名称", width = 150, align = "left", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "total_money",title = "目标销售额", width = 100, align = "right", halign = "center", formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "total_profit",title = "目标毛利", width = 100, align = "right", halign = "center", formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlan",field = "memo",title = "备注", width = 200, align = "left", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""  }
            };
            // The thirteen rows are handed back in initializer order.
            return settings;
        }

        #endregion
    }
}
