/*
 * Produces the column layout tagged "NGQueryGrid" from eight settings built inline by Get. They
 * cover sheet number, approval status, sheet amount, the sup_name column titled as branch,
 * operator, operation date, approver and memo. The list has the same shape as MMQueryGrid and
 * shares six fields with it. It differs by putting sheet_amt and sup_name in slots 2 and 3 and by
 * marking oper_name hidden. No value comes from input or storage.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state; any caller reaching it through IColumnSettings gets the same values on every
    /// call.
    /// </summary>
    public class NGQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Every call allocates a fresh list of eight new objects, so changes a caller makes to one
        /// result stay local to that result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1, 2, 3, 5, 6, 7, 8, skipping 4, and entries are written in that
            // ascending order. Widths total 902 (139+68+118+176+58+107+64+172). oper_name is the
            // only entry with hidden "1"; leaving out its 58 gives 844 across the seven columns
            // with hidden "0".
            List<t_sys_grid_column_setting> l_ListSetting = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
		            // sheet_no is 139 wide here against 150 in MMQueryGrid, and oper_date is 107
		            // against 117. sheet_amt pairs right alignment with the "amount" formatter.
		            // Like sup_name, it sets sortable "0" where the other columns use "1" or an
		            // empty value.
		            flag="NGQueryGrid",
		            field="sheet_no",
		            title="单号",
		            width=139,
		            align="left",
		            halign="center",
		            formatter="sheetNo",
		            editor="",
		            sortable="1",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=0,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGQueryGrid",
		            field="approved",
		            title="审核状态",
		            width=68,
		            align="center",
		            halign="center",
		            formatter="approved",
		            editor="",
		            sortable="1",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=1,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGQueryGrid",
		            field="sheet_amt",
		            title="单据金额",
		            width=118,
		            align="right",
		            halign="center",
		            formatter="amount",
		            editor="",
		            sortable="0",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=2,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGQueryGrid",
		            field="sup_name",
		            title="分店",
		            width=176,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="0",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=3,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGQueryGrid",
		            field="oper_name",
		            title="操作员",
		            width=58,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="1",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=5,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGQueryGrid",
		            field="oper_date",
		            title="操作日期",
		            width=107,
		            align="center",
		            halign="center",
		            formatter="date",
		            editor="",
		            sortable="1",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=6,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGQueryGrid",
		            field="confirm_manName",
		            title="审核人",
		            width=64,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=7,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGQueryGrid",
		            field="memo",
		            title="备注",
		            width=172,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=8,
		            editable="",
                    operId=""
                }
            };

            // Returned unsorted and unfiltered, so the oper_name entry marked hidden "1" is still
            // in the list.
            return l_ListSetting;
        }
    }
}
