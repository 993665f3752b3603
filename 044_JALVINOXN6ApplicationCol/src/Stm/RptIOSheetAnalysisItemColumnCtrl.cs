/*
 * Adds the item_barcode column to the item analysis grid only when the item_batch system setting
 * is on. The operator and price rights play no part, and no base handler is called, so otherwise
 * the list stays as passed.
 */
using System.Collections.Generic;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Core;
using JALVINO.XN6.XLua.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;


namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptIOSheetAnalysisItemColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            ISysSettingService sysService = new SysSettingService();

            t_sys_grid_column_setting col_barCode = new t_sys_grid_column_setting()
            {
                flag = "RptIOSheetAnalysisItem",
                field = "item_barcode",
                title = "批次号",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };

            // When ShowSysVarId returns false, nothing is added. The column sits at orderIndex 11
            // and is sortable.
            if (sysService.ShowSysVarId("item_batch"))
            {
                cols.Add(col_barCode);
            }
        }
    }
}
