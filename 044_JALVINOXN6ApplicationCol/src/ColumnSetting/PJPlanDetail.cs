/*
 * Builds the four-column default list for the grid keyed "PJPlanDetail" and returns it from Get,
 * with no state and no input.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields.
    /// </summary>
    public class PJPlanDetail : IColumnSettings
    {
        /// <summary>
        /// A new list is created on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // send_num is the only column with editable "1", and it pairs that with editor
            // "edRealQtyNumber" and the "int" formatter. cert_code sets editable to "0" while the
            // others leave it empty. cert_facevalue is right-aligned with the "price" formatter
            // and sortable "0".
            var columns = new List<t_sys_grid_column_setting> {     
                new t_sys_grid_column_setting { flag = "PJPlanDetail", field = "cert_code", title = "券编号", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "0", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanDetail", field = "cert_type", title = "券类型", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanDetail", field = "cert_facevalue", title = "面值（元/折）", width = 100, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanDetail", field = "send_num", title = "数量", width = 79, align = "right", halign = "center", formatter = "int", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "1", operId = "" }
            };


            return columns;
        }
    }
}
