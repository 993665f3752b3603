/*
 * Returns the default four-column list for the grid flagged "RCGrid", built anew on each Get call
 * with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RCGrid : IColumnSettings
    {
        #region IColumnSettings 成员
        public List<t_sys_grid_column_setting> Get()
        {
            // Only sub_amt and remark name an editor: "edSheetAmt" and "edMemoText". sub_amt is
            // also the only right-aligned column and the only one with formatter "amount". Every
            // column has sortable="0", hidden="0" and isPrint="1".
            List<t_sys_grid_column_setting> _ColumnSettings = new List<t_sys_grid_column_setting>() { 
                   new t_sys_grid_column_setting() { flag="RCGrid", field="charge_no", title="费用代码", width=80, align="left", halign="center", formatter="", editable="", editor="",sortable="0", hidden="0", checkbox="" ,isPrint="1", styler="",orderIndex=1, operId="" },
                    new t_sys_grid_column_setting() { flag="RCGrid", field="charge_name", title="费用名称", width=80, align="left", halign="center", formatter="", editable="", editor="",sortable="0", hidden="0", checkbox="" ,isPrint="1", styler="",orderIndex=2, operId="" },
                    new t_sys_grid_column_setting() { flag="RCGrid", field="sub_amt", title="费用金额", width=80, align="right", halign="center", formatter="amount", editable="", editor="edSheetAmt",sortable="0", hidden="0", checkbox="",isPrint="1", styler="",orderIndex=2, operId="" },                
                    new t_sys_grid_column_setting() { flag="RCGrid", field="remark", title="备注", width=120, align="left", halign="center", formatter="", editable="", editor="edMemoText",sortable="0", hidden="0", checkbox="", isPrint="1", styler="",orderIndex=3, operId="" }
            };
            // Entries come back in declaration order, charge_no first and remark last.
            return _ColumnSettings;
        }
        #endregion
    }
}
