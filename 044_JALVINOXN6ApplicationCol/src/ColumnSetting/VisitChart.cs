/*
 * Supplies the columns of a visit-satisfaction summary table: a label column followed by four
 * count columns. The count titles run from very satisfied to dissatisfied. Get returns five new
 * rows per call, all flagged "VistChart".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class VisitChart : IColumnSettings
    {

        #region IColumnSettings 成员

        /// <summary>
        /// Returns fresh rows per call, so callers may modify the result without affecting the next
        /// call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // count_1 to count_4 share the qty formatter, width 100 and centered alignment.
            // satisfaction_degree is left aligned with no formatter. Every column is sortable "1",
            // visible and printable.
            var settings = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "VistChart",field = "satisfaction_degree",title = "回访满意度", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VistChart",field = "count_1",title = "很满意", width = 100, align = "center", halign = "center", formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VistChart",field = "count_2",title = "一般", width = 100, align = "center", halign = "center", formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VistChart",field = "count_3",title = "还需改进", width = 100, align = "center", halign = "center", formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VistChart",field = "count_4",title = "不满", width = 100, align = "center", halign = "center", formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""  }
            };
            return settings;
        }

        #endregion
    }
}
