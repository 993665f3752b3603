/*
 * Returns the literal column layout for a query list flagged "SSQueryGrid". It has eleven
 * read-only columns covering sheet number, approval, warehouse, customer, operator and reviewer,
 * order, audit and picking status, and memo. It follows the SOQueryGrid layout in most settings
 * but has no supcust_no, work_date, settlement_status, sup_tax_no or print_num columns. Here
 * order_status is visible, left-aligned and 58 wide rather than hidden.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列头格式设定：零售开单查询
    /// </summary>
    public class SSQueryGrid : IColumnSettings
    {
        /// <summary>
        /// A new list is built per call, so changes a caller makes to the returned records never
        /// carry into later calls. Only sheet_no, approved, branch_name, sup_name and oper_date are
        /// sortable with "1", and the rest leave sortable empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 3, skips 4, then continues to 10, with audit_status and
            // jh_status both at 9. Declaration order puts audit_status first, so that is their
            // order in the returned list.
            var columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                    // Widths and formatter keys for most shared fields match the SOQueryGrid
                    // entries, for example sheet_no at 139 with sheetNo. jh_status differs, at 75
                    // here against 64 there.
                    flag="SSQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="branch_name",title="仓库",width=118,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="sup_name",title="客户",width=176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="oper_date",title="操作日期",width=117,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="order_status",title="订单状态",width=58,align="left",halign="center",formatter="orderStatus",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="jh_status",title="分拣状态",width=75,align="left",halign="center",formatter="jhStatus",editor="",sortable="",hidden="1",
                    checkbox="",isPrint="0",styler="",orderIndex=9,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""
                }
            };

            // jh_status is the only column both hidden and excluded from print, and every other
            // entry is visible and printable.
            return columns;
        }

    }

}
