/*
 * Supplies the default grid column layout for the repurchase-marketing plan list through the
 * IColumnSettings contract. Get builds and returns a new List of t_sys_grid_column_setting rows,
 * one per displayed field, each tagged with the flag "VipRepurchaseMarketing". The class holds no
 * state, so each call yields the same eleven columns as fresh objects.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields and caches nothing, so changing a column means editing its initializer
    /// inside Get.
    /// </summary>
    public class VipRepurchaseMarketing : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Every call allocates new row objects, so a caller that edits widths, titles or order in
        /// the returned list leaves later calls unaffected. The result is never null or empty; it
        /// always holds eleven rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex runs 0 through 10 in listing order. Option flags are strings: "1" means
            // on and "0" off, and some rows leave sortable or checkbox empty. plan_no uses the
            // sheetNo formatter, the two status columns share approved, and the three date columns
            // share datetime at width 135, centered. hidden is "0" and isPrint is "1" on every
            // row.
            var settings = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "plan_no",title = "方案编码", width = 150, align = "left", halign = "center", formatter = "sheetNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "plan_name",title = "方案名称", width = 120, align = "left", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "plan_memo",title = "方案摘要", width = 180, align = "left", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "approve_flag",title = "审核状态", width = 60, align = "center", halign = "center", formatter = "approved",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "stop_flag",title = "终止状态", width = 60, align = "center", halign = "center", formatter = "approved",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "oper_man",title = "操作员", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "oper_date",title = "操作日期", width = 135, align = "center", halign = "center", formatter = "datetime",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "confirm_man",title = "审核人", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "confirm_date",title = "审核日期", width = 135, align = "center", halign = "center", formatter = "datetime",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "stop_man",title = "终止人", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketing",field = "stop_date",title = "终止日期", width = 135, align = "center", halign = "center", formatter = "datetime",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""  }
            };
            // The eleven rows are returned in their initializer order.
            return settings;
        }

        #endregion
    }
}
