/*
 * Supplies two fixed column layouts through IColumnSettings. DPGrid describes amount rows with the
 * columns voucher_no, should_amt, already_amt, not_amt and other_amt, and DPQueryGrid describes a
 * list of sheets with status, supplier and operator columns. Each Get call builds a new list of
 * t_sys_grid_column_setting objects, with every property set from literals. No state is kept
 * between calls or shared between the two classes, so callers need no setup and may call Get
 * repeatedly and in any order.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every entry's flag is the literal "DPGrid", matching the class name. A row copied in from
    /// another layout keeps that layout's flag unless it is edited.
    /// </summary>
    public class DPGrid : IColumnSettings
    {
        /// <summary>
        /// A new list and new setting objects are created on each call, so a caller may reorder,
        /// hide or change entries without affecting what later calls return. Money columns are
        /// right-aligned with the "amount" formatter, text columns are left-aligned, and the two
        /// date columns are centred with "datetime".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flag-like properties are strings: hidden and isPrint hold "0" or "1", and sortable
            // is "0", "1" or empty. Only other_amt and memo name an editor (edSheetAmt and
            // edMemoText). formatter, editor and styler are plain strings, so the compiler does
            // not check that a named formatter or editor exists.
            List<t_sys_grid_column_setting> sys1 = new List<t_sys_grid_column_setting>
            {
				new t_sys_grid_column_setting() { flag = "DPGrid", field = "voucher_no", title= "单号", width= 140,align="left",halign="center",formatter="sheetNo",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPGrid", field = "should_amt", title= "应付金额", width= 120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPGrid", field = "already_amt", title= "已付金额", width= 120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPGrid", field = "not_amt", title= "未付金额", width= 120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPGrid", field = "other_amt", title= "优惠金额", width= 120,align="right",halign="center",formatter="amount",editor="edSheetAmt",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPGrid", field = "branch_name", title= "门店机构", width= 172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPGrid", field = "oper_date", title= "单据日期", width= 130,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPGrid", field = "acc_date", title= "约定付款日期", width= 130,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPGrid", field = "memo", title= "备注", width= 172,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}

            };

            return sys1;
        }
    }

    /// <summary>
    /// Layout for the sheet list, keyed by the flag "DPQueryGrid". No row here names an editor or
    /// styler, and every row is visible and printable.
    /// </summary>
    public class DPQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 1 to 10 in the same order as the list. oper_date uses the
            // "date" formatter while work_date uses "datetime", so the two columns render
            // differently even though both are 107 wide. sortable is "1" on most columns, "0" on
            // sheet_amt, and empty on confirm_manName, memo and branch_name.
            List<t_sys_grid_column_setting> sys1 = new List<t_sys_grid_column_setting>
            {
				new t_sys_grid_column_setting() { flag = "DPQueryGrid", field = "sheet_no", title= "单号", width= 139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPQueryGrid", field = "approved", title= "审核状态", width= 68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPQueryGrid", field = "sheet_amt", title= "单据金额", width= 118,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPQueryGrid", field = "sup_name", title= "供应商", width= 176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPQueryGrid", field = "oper_name", title= "操作员", width= 58,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPQueryGrid", field = "oper_date", title= "操作日期", width= 107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
				new t_sys_grid_column_setting(){ flag = "DPQueryGrid", field = "work_date", title= "审核时间", width= 107,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPQueryGrid", field = "confirm_manName", title= "审核人", width= 64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPQueryGrid", field = "memo", title= "备注", width= 172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DPQueryGrid", field = "branch_name", title= "分店名称", width= 120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}

            };

            return sys1;
        }
    }
}
