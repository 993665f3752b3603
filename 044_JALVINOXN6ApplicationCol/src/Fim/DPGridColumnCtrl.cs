/*
 * Column controller for DPGrid that ignores operId and appends the zm_sheet_no column, with order
 * index 20, only when the cold_chain_func system value is exactly "1".
 */
using JALVINO.XN6.PublicComponent.Helpers;
using JALVINO.XN6.Domain.Premit;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Fim
{
    public class DPGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {

            var directAllocationCol = new t_sys_grid_column_setting() { flag = "DPGrid", @field = "zm_sheet_no", title = "直配单号", width = 130, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20,operId="" };

            SysSettingService sysSet = new SysSettingService();
            string isCold = sysSet.GetSystemValByVarId("cold_chain_func", "0", true);
            // Calling Equals on the literal "1" gives false rather than throwing when the setting
            // comes back null.
            if ("1".Equals(isCold))
            {
                //有，才显示
                cols.Add(directAllocationCol);

            }
        }
    }
}
