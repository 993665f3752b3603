/*
 * Appends a package-number input column to the caller's list when the open_delivery_box system
 * setting is "1". The column takes its flag from the list's first entry. That lets it join
 * whatever grid the list belongs to instead of a fixed grid name.
 */
using JALVINO.XN6.Application.Core.DCM;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{

    public class FruitPickingListGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        ///  根据机构权限处理列(用于动态追加列)
        /// </summary>
        /// <param name="operId">登录分店号</param>
        /// <param name="cols">默认列头集合</param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The flag is copied from cols[0], so cols must already hold at least one column. An
            // empty list makes the List indexer throw ArgumentOutOfRangeException before any
            // setting is read.
            string flag = cols[0].flag;

            // orderIndex 99 is higher than any orderIndex used elsewhere in this code. The column
            // uses the "packageNo" editor.
            t_sys_grid_column_setting colInputPackageNo = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "package_no",
                title = "配送箱号",
                width = 200,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "packageNo",
                sortable = "1",
                isPrint = "1",
                orderIndex = 99,
                hidden = "0",
                checkbox = "",
                styler = "",
                operId = ""
            };

            SysSettingService sysS = new SysSettingService();
            // Only the value "1" adds the column. Any other value leaves cols exactly as the
            // caller passed it.
            bool IsOpenDeliveryBox = sysS.GetSystemValByVarId("open_delivery_box", "0", true) == "1";
            if (IsOpenDeliveryBox)
            {
                cols.Add(colInputPackageNo);
            }
        }
    }

}
