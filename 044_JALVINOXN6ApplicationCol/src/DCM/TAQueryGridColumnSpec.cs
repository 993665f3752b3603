/*
 * Adds a headquarters approval status column to the TAQueryGrid list grid when a TA system setting
 * is switched on. Unlike the Ctrl classes here, it depends on that setting and not on any
 * operator's rights.
 */
using JALVINO.XN6.Domain.DCM.Contract;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class TAQueryGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            ITASetting _itaSetting = new TASetting();

            // SaleToTryApprHQ is read through a new TASetting on every Spec call. When it returns
            // false, cols stays unchanged.
            if (_itaSetting.SaleToTryApprHQ())
            {
                // other_appr_flag is centered, sortable and shown through the hqApproveStatus
                // formatter at orderIndex 3.
                t_sys_grid_column_setting _managerAppreGroup = new t_sys_grid_column_setting() { flag = "TAQueryGrid", field = "other_appr_flag", title = "总部审批", width = 68, align = "center", halign = "center", formatter = "hqApproveStatus", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
                cols.Add(_managerAppreGroup);
            }
        }
    }
}
