/*
 * Extends the MDGrid column list after the base class has handled it. It appends the four
 * multi-unit columns (number, name, quantity, unit spec) only when the item_multi_unit system
 * setting is "1". No operator rights are consulted, and operId is used only in the base call.
 */
using JALVINO.XN6.Application.Core.DCM;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 单据输入DG
    /// </summary>
    public class MDGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 根据机构权限处理列(用于动态追加列)
        /// </summary>
        /// <param name="operId">登录分店号</param>
        /// <param name="cols">默认列头集合</param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base processing runs first, and this override then only appends.
            base.DealColumnsWithOperRights(operId, cols);
            //非常规商品增加 `多单位条码`,`多单位名称`,`多单位数量`,`单位系数`
            SysSettingService syss = new SysSettingService();
            // The setting is read with two arguments, unlike the three-argument reads elsewhere.
            // Any value other than "1" leaves the list as the base class produced it.
            bool isMulti = syss.GetSystemValByVarId("item_multi_unit", "0") == "1";
            // The four column objects are created only inside this branch, so nothing is allocated
            // when the setting is off.
            if (isMulti)
            {
                //多单位条码
                t_sys_grid_column_setting colMultiunitNo = new t_sys_grid_column_setting
                {
                    flag = "MDGrid",
                    field = "multiunit_no",
                    width = 140,
                    align = "left",
                    title = "多单位条码",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    orderIndex = 5,
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                };
                //多单位名称
                t_sys_grid_column_setting colMultiunitName = new t_sys_grid_column_setting
                {
                    flag = "MDGrid",
                    field = "multiunit_name",
                    width = 140,
                    align = "left",
                    title = "多单位名称",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    orderIndex = 5,
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                };
                //多单位数量
                t_sys_grid_column_setting colMultiunitQty = new t_sys_grid_column_setting
                {
                    flag = "MDGrid",
                    field = "multiunit_qty",
                    width = 100,
                    align = "left",
                    title = "多单位数量",
                    halign = "center",
                    formatter = "qty",
                    editor = "edMultiQty",
                    orderIndex = 5,
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                };
                //单位系数
                t_sys_grid_column_setting colUnitSpec = new t_sys_grid_column_setting
                {
                    flag = "MDGrid",
                    field = "unit_spec",
                    width = 100,
                    align = "right",
                    title = "单位系数",
                    halign = "center",
                    formatter = "amount",
                    orderIndex = 5,
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                };
                // The columns are appended in a fixed order and all share orderIndex 5.
                // multiunit_qty is the only one that takes input ("edMultiQty").
                cols.Add(colMultiunitNo);
                cols.Add(colMultiunitName);
                cols.Add(colMultiunitQty);
                cols.Add(colUnitSpec);
            }
        }
    }
}
