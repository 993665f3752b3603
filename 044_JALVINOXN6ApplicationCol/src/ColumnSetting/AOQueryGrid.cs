/*
 * Supplies seven fixed column definitions for the grid whose flag is AOQueryGrid, as its
 * IColumnSettings implementation. Get builds the list from literals on every call and keeps no
 * state, so calls can come in any order and each caller gets its own list. Every row is visible
 * and printable, and orderIndex runs from 0 to 6 in the same order as the rows are listed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 其他出库单--查询界面
    /// </summary>
    public class AOQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, so a caller that edits or reorders it does not change
        /// what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flags such as sortable, hidden and isPrint are strings holding "0", "1" or empty
            // rather than booleans. Here sortable is "0" on the sheet, status, amount and date
            // rows and empty on the other three.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="AOQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AOQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AOQueryGrid",field="sheet_amount",title="单据金额",width=118,align="left",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AOQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AOQueryGrid",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AOQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AOQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            };
            return list;
        }
    }
}
