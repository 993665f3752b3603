/*
 * Always appends the supplier and memo columns (flag "BaseSelectSheetNo", orderIndex 3 and 4) to
 * the sheet-number selection list. It adds the operator code column (orderIndex 7) only when
 * ShowSysVarId reports add_pi_operid as on.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// 配货单查询（PIListForQuery）列设置类
    /// </summary>
    public class PISelectSheetNoGridColumnSpec : IGridColumnSpec
    {

        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            var t_supply = new t_sys_grid_column_setting { flag = "BaseSelectSheetNo", field = "supply_name", title = "供应商", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            var t_memo = new t_sys_grid_column_setting { flag = "BaseSelectSheetNo", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            cols.Add(t_supply);
            cols.Add(t_memo);
            // oper_id is always created, but it is appended only when the setting check below
            // passes.
            var t_oper_id = new t_sys_grid_column_setting { flag = "BaseSelectSheetNo", field = "oper_id", title = "操作员编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            
            ISysSettingService sysSettingService = new SysSettingService();
            bool show = sysSettingService.ShowSysVarId(SysVar.add_pi_operid.ToString());
            if (show)
                cols.Add(t_oper_id);
        }
    }
}
