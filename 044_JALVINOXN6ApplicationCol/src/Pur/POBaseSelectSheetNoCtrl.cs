/*
 * Gives the sheet-number selection grid (flag "BaseSelectSheetNo") two fixed columns on every
 * call: the branch warehouse name at orderIndex 1 and the document date at orderIndex 3. Neither
 * the operator id nor any setting affects the result.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// 表格基类列设置类
    /// </summary>
    public class POBaseSelectSheetNoCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// This override does not call the base implementation, so for this grid only the two
        /// columns below are added and the operator's rights are not consulted.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            cols.Add(new t_sys_grid_column_setting()
            {
                flag ="BaseSelectSheetNo",
                field ="branch_name",
                title ="分店仓库",
                width = 55,
                align ="left",
                halign ="center",
                formatter ="",
                editor ="",
                sortable ="",
                hidden = "0",
                checkbox = "",
                isPrint ="1",
                styler = "",
                orderIndex = 1,
                editable ="",
                operId = ""
            });

            // oper_date is the only column here with a formatter ("datetime"), and it is not
            // sortable (sortable "").
            cols.Add(new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "oper_date",
                title = "制单日期",
                width = 70,
                align = "left",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""
            });
        }
    }
}
