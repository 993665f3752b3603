/*
 * Builds the fixed column layout for a query grid identified by the flag "SOQueryGrid". Get
 * creates sixteen t_sys_grid_column_setting records, one per bound field. Each record carries a
 * title, a pixel width, cell and header alignment, a formatter key, and string flags for sorting,
 * hiding and printing. Nothing is read from storage or shared between calls, because the whole
 * layout is literal. No column here names an editor or is marked editable, so every entry
 * describes a read-only display column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列头格式设定：订单查询
    /// </summary>
    public class SOQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a freshly built list on every call, so a caller that edits widths, hides columns
        /// or reorders entries changes only its own copy, and the next call again yields the
        /// defaults below. Flag values are strings rather than booleans: hidden and isPrint use "0"
        /// and "1", while sortable takes "1", "0" or "" depending on the column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries keep declaration order in the list, and orderIndex is a separate value that
            // is neither unique nor contiguous here. supcust_no and sup_name both carry 4,
            // jh_status and settlement_status both carry 10, and print_num jumps to 18 after
            // sup_tax_no's 12, so sorting by orderIndex gives ties for those pairs.
            var columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                    // Every record repeats flag="SOQueryGrid" to tie the row to this layout. The
                    // formatter names (sheetNo, approved, orderStatus, date, auditStatus,
                    // jhStatus) are plain keys that this class does not interpret, and an empty
                    // formatter or editor means none is set.
                    flag="SOQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="order_status",title="单据状态",width=68,align="center",halign="center",formatter="orderStatus",editor="",sortable="1",hidden="1",
                    checkbox="",isPrint="0",styler="",orderIndex=2,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="branch_name",title="仓库",width=118,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="supcust_no",title="客户编号",width=176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="sup_name",title="客户",width=176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="oper_date",title="操作日期",width=117,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="work_date",title="审核日期",width=117,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="jh_status",title="分拣状态",width=64,align="left",halign="center",formatter="jhStatus",editor="",sortable="",hidden="1",
                    checkbox="",isPrint="0",styler="",orderIndex=10,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="settlement_status",title="结算状态",width=64,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="sup_tax_no",title="税务登记号",width=160,align="left",halign="center",formatter="",editor="",sortable="",hidden="1",
                    checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SOQueryGrid",field="print_num",title="打印次数",width=60,align="right",halign="center",formatter="",editor="",sortable="1",hidden="1",
                    checkbox="",isPrint="0",styler="",orderIndex=18,editable="",operId=""
                },
                

            };

            // Four columns start hidden: order_status, jh_status, sup_tax_no and print_num. Of
            // these, sup_tax_no is the only one still marked isPrint="1", so the hidden and print
            // flags are set independently.
            return columns;
        }

    }

}
