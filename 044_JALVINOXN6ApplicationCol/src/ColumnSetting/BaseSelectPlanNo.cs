/*
 * Provides the two-column layout tagged "BaseSelectPlanNo" for plan_no and approve_flag, built
 * afresh on every Get call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectPlanNo : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // plan_no is 80 wide and approve_flag 60. approve_flag is the only row here that names
            // a formatter, "planApproveStatus"; plan_no leaves formatter empty.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectPlanNo", field = "plan_no", title = "单号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectPlanNo", field = "approve_flag", title = "单据状态", width = 60, align = "left", halign = "center", formatter = "planApproveStatus", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
   

            
            };


            return info;
        }
    }
}
