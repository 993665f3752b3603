/*
 * Provides the default columns of the visit query grid, flagged "VisitSelect". It lists store
 * number and name, visit date, type and subject, member id and name, and seven satisfaction_degree
 * columns. Get returns fourteen new rows per call, with orderIndex 0 to 13 in listing order. Every
 * column is 100 or 110 wide, visible, printable and sortable "1", with no formatter or editor.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; the layout exists only inside Get.
    /// </summary>
    public class VisitSelect : IColumnSettings
    {

        #region IColumnSettings 成员

        /// <summary>
        /// Allocates a new list and new row objects on every call, so the caller can change the
        /// result. It never returns null and always has fourteen rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // visit_date is the only centered column; all others are left aligned. The columns
            // satisfaction_degree_1 to satisfaction_degree_7 share the title 无明细内容 (no detail
            // content), the same width and the same flags. They differ only in field and in
            // orderIndex 7 to 13, so anything that tells them apart must go by field. Adding an
            // eighth would need orderIndex 14 to keep the sequence unbroken.
            var settings = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "branch_no",title = "分店编码", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "branch_name",title = "分店名称", width = 110, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "visit_date",title = "回访日期", width = 100, align = "center", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "visit_type",title = "回访类型", width = 110, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "visit_subject",title = "回访主题", width = 110, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "card_id",title = "会员ID", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "vip_name",title = "会员名称", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "satisfaction_degree_1",title = "无明细内容", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "satisfaction_degree_2",title = "无明细内容", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "satisfaction_degree_3",title = "无明细内容", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "satisfaction_degree_4",title = "无明细内容", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "satisfaction_degree_5",title = "无明细内容", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "satisfaction_degree_6",title = "无明细内容", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VisitSelect",field = "satisfaction_degree_7",title = "无明细内容", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""  }
            };
            // The fourteen rows are returned in the order they were declared.
            return settings;
        }

        #endregion
    }
}
