/*
 * Lays out a grid flagged "VipSaleManSalePlanBatchInsert" whose plan-type, project, amount and
 * memo columns name editors, so rows can be filled in cell by cell. Get returns eight new rows per
 * call. Ids travel in hidden columns while the matching names are shown.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class VipSaleManSalePlanBatchInsert : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Builds fresh objects each call; the returned list always holds eight rows, ordered 0 to
        /// 7.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sale_id and project_no have hidden "1", so they carry ids alongside the visible
            // sale_name and project_name. Five columns name editors: edPlanType, edProjectName,
            // edTotalMoney, edTotalProfit and edMemo. The first five rows carry editable "0",
            // while the last three leave editable empty. sortable is empty on the first six rows
            // and "0" on total_profit and memo, and no column names a formatter.
            var settings = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlanBatchInsert",field = "sale_id",title = "营销员Id", width = 70, align = "left", halign = "center", formatter = "",editor = "",sortable = "",hidden = "1",checkbox = "",isPrint = "1",editable = "0",styler = "",orderIndex = 0,operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlanBatchInsert",field = "sale_name",title = "营销员", width = 70, align = "left", halign = "center", formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",editable = "0",styler = "",orderIndex = 1,operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlanBatchInsert",field = "plan_type",title = "项目类型", width = 70, align = "left", halign = "center", formatter = "",editor = "edPlanType",sortable = "",hidden = "0",checkbox = "",isPrint = "1",editable = "0",styler = "",orderIndex = 2,operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlanBatchInsert",field = "project_no",title = "项目编号", width = 70, align = "left", halign = "center", formatter = "",editor = "",sortable = "",hidden = "1",checkbox = "",isPrint = "1",editable = "0",styler = "",orderIndex = 3,operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlanBatchInsert",field = "project_name",title = "项目", width = 130, align = "left", halign = "center", formatter = "",editor = "edProjectName",sortable = "",hidden = "0",checkbox = "",isPrint = "1",editable = "0",styler = "",orderIndex = 4,operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlanBatchInsert",field = "total_money",title = "目标销售额", width = 70, align = "left", halign = "center", formatter = "",editor = "edTotalMoney",sortable = "",hidden = "0",checkbox = "",isPrint = "1",editable = "",styler = "",orderIndex = 5,operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlanBatchInsert",field = "total_profit",title = "目标毛利", width = 70, align = "right", halign = "center", formatter = "",editor = "edTotalProfit",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",editable = "",styler = "",orderIndex = 6,operId = ""  },
                new t_sys_grid_column_setting {flag = "VipSaleManSalePlanBatchInsert",field = "memo",title = "备注", width = 120, align = "right", halign = "center", formatter = "",editor = "edMemo",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",editable = "",styler = "",orderIndex = 7,operId = ""  }
            };
            // The rows are returned in initializer order.
            return settings;
        }

        #endregion
    }
}
