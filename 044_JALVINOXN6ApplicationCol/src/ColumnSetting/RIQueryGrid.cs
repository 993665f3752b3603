/*
 * Supplies the default columns for the grid tagged "RIQueryGrid": ten rows for sheet-level fields
 * such as sheet number, approval state, warehouse, customer, operator, the two dates, audit status
 * and memo. Get is the only member, holds no state and returns a new list on each call.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// RIQuery表格配置
    /// </summary>
    public class RIQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Every row here has an empty editor and an empty editable flag, so unlike RIGrid no
        /// column names an edit widget. sortable is "1" only on sheet_no, approved, branch_name,
        /// sup_name, oper_date and work_date.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0–3 and then 5–10, skipping 4, so the ten rows span eleven slots.
            // The only formatters set are sheetNo, approved, date and auditStatus, and both
            // oper_date and work_date use date.
            var columns = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="branch_name",title="仓库",width=118,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="sup_name",title="客户",width=176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="oper_date",title="操作日期",width=117,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="work_date",title="审核日期",width=117,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="", operId = ""},
            };

            // Every row has hidden "0" and isPrint "1", so none of these columns is marked hidden
            // or excluded from printing.
            return columns;
        }
    }
}
