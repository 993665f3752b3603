/*
 * Supplies the default column list for the grid flagged "PXQueryGrid": eleven columns that Get
 * builds as a new list on every call. Nothing is cached or shared, so a caller may change the
 * returned list or its entries without affecting later calls. No setup or call order is needed
 * before Get.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Helper;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields, so every instance returns identical settings.
    /// </summary>
    public class PXQueryGrid : IColumnSettings
    {
        #region IColumnSettings 成员
        /// <summary>
        /// Get takes no input and never returns an empty list. It always returns the same eleven
        /// entries, in the order they are declared.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> _ColumnSettings = new List<t_sys_grid_column_setting>() {
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="sheet_no", title="单号", width=139, align="left", halign="center", formatter="sheetNo",editable="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",orderIndex=0, operId="" },
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="approved", title="审核状态", width=68, align="center", halign="center", formatter="approved", editable="",editor="", sortable="1", hidden="0", checkbox="",isPrint="1", styler="",orderIndex=1, operId="" },
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="branch_no", title="区域编码", width=118, align="left", halign="center", formatter="",editable="", editor="", sortable="1", hidden="0", checkbox="" ,isPrint="1", styler="",orderIndex=2, operId="" },
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="branch_name", title="区域名称", width=176, align="left", halign="center", formatter="",editable="", editor="", sortable="1", hidden="0", checkbox="",isPrint="1", styler="",orderIndex=3, operId="" },               
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="oper_name", title="操作员", width=58, align="left", halign="center", formatter="",editable="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",orderIndex=5, operId="" },
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="oper_date", title="操作日期", width=107, align="center", halign="center", formatter="date",editable="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",orderIndex=6, operId="" },
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="confirm_manName", title="审核人", width=64, align="left", halign="center", formatter="",editable="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",orderIndex=7, operId="" },
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="work_date", title="审核日期", width=107, align="left", halign="center", formatter="date",editable="", editor="", sortable="1", hidden="1", checkbox="", isPrint="0", styler="",orderIndex=8, operId="" }, 
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="branch_flag", title="制单机构", width=64, align="left", halign="center", formatter="",editable="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",orderIndex=9, operId="" },                
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="flag_name", title="机构名称", width=172, align="left", halign="center", formatter="",editable="", editor="", sortable="1", hidden="0", checkbox="" , isPrint="1", styler="",orderIndex=10, operId="" }, 
                    new t_sys_grid_column_setting() { flag="PXQueryGrid", field="memo", title="备注", width=172, align="left", halign="center", formatter="",editable="", editor="", sortable="1", hidden="0", checkbox="" , isPrint="1", styler="",orderIndex=11, operId="" }
            };
            // The returned entries keep their declaration order, which is also ascending
            // orderIndex: 0 to 3, then 5 to 11, with 4 unused.
            return _ColumnSettings;
        }
        #endregion
    }
}
