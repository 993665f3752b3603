/*
 * Returns the three-column layout tagged "PackageType" (code_id, code_name, memo) through
 * IColumnSettings, created fresh on each Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class PackageType : IColumnSettings
    {

        public List<t_sys_grid_column_setting> Get()

        {
            // Unlike most settings here, checkbox is "0" rather than empty on all three entries.
            // sortable is "0" throughout, and code_id is shown with the sheetNo formatter.
            List<t_sys_grid_column_setting> retList = new List<t_sys_grid_column_setting> { 
            new t_sys_grid_column_setting() {flag="PackageType",field="code_id",title="编码",width=120,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""},
            new t_sys_grid_column_setting() {flag="PackageType",field="code_name",title="名称",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
            new t_sys_grid_column_setting() {flag="PackageType",field="memo",title="备注",width=185,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
            };

            return retList;
        }
    }
}
