/*
 * Defines two column layouts returned through IColumnSettings. DXGrid covers per-item sales rows
 * with quantity, amount, rate and tax columns, and DXQueryGrid covers a list of sheets with
 * status, supplier and operator columns. Each Get allocates a new list and new setting objects
 * from literals every time it runs, so nothing is cached or shared, and callers may modify the
 * result freely. The flag on each row equals its class name, which lets rows from the two layouts
 * be told apart when they sit in one collection.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// All twelve columns in this layout are 120 wide, visible ("0" in hidden) and printable ("1"
    /// in isPrint). None of them names an editor or a styler.
    /// </summary>
    public class DXGrid : IColumnSettings
    {
        /// <summary>
        /// Text columns carry align "left" and numeric ones "right". oper_date is left-aligned and
        /// uses the "date" formatter. sortable is "0" on the first four columns (item_no,
        /// item_subno, item_name, branch_name) and empty on the other eight.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatters follow the value kind: sale_qty uses "qty", sup_ly_rate uses "rate", and
            // the money columns, along with tax, use "amount". The list order fixes the order in
            // which entries are returned, while orderIndex is a separate value stored on each row.
            List<t_sys_grid_column_setting> sys1 = new List<t_sys_grid_column_setting>
		    {
		        new t_sys_grid_column_setting() { flag = "DXGrid", field = "item_no", title= "货号", width= 120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
		        new t_sys_grid_column_setting() { flag = "DXGrid", field = "item_subno", title= "自编码", width= 120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXGrid", field = "item_name", title= "品名", width= 120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},                
                new t_sys_grid_column_setting() { flag = "DXGrid", field = "branch_name", title= "机构", width= 120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
		        new t_sys_grid_column_setting() { flag = "DXGrid", field = "oper_date", title= "销售日期", width= 120,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
		        new t_sys_grid_column_setting() { flag = "DXGrid", field = "sale_qty", title= "销售数量", width= 120,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXGrid", field = "sale_amount", title= "销售金额", width= 120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXGrid", field = "sup_ly_rate", title= "扣率", width= 120,align="right",halign="center",formatter="rate",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXGrid", field = "sup_ly_amount", title= "分成金额", width= 120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXGrid", field = "tax", title= "税率", width= 120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXGrid", field = "tax_amount", title= "税额", width= 120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXGrid", field = "sale_price", title= "零售价", width= 120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
            };

            return sys1;
        }
    }
    /// <summary>
    /// Layout for the sheet list, keyed by the flag "DXQueryGrid". Columns that share a field name
    /// with DPQueryGrid also share its width and formatter; for example, sheet_no is 139 wide with
    /// "sheetNo" in both. This layout has no work_date or branch_name column.
    /// </summary>
    public class DXQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns eight entries, all visible and printable with no editor. Every column except
        /// memo has sortable "1", and memo leaves it empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here orderIndex starts at 0, while the DPQueryGrid rows start at 1. The "approved"
            // and "sheetNo" formatter names are plain strings that the compiler cannot verify.
            List<t_sys_grid_column_setting> sys1 = new List<t_sys_grid_column_setting>
		    {
		        new t_sys_grid_column_setting() { flag = "DXQueryGrid", field = "sheet_no", title= "单号", width= 139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
		        new t_sys_grid_column_setting() { flag = "DXQueryGrid", field = "approved", title= "审核状态", width= 68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
		        new t_sys_grid_column_setting() { flag = "DXQueryGrid", field = "sheet_amt", title= "单据金额", width= 118,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXQueryGrid", field = "sup_name", title= "供应商", width= 176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXQueryGrid", field = "oper_name", title= "操作员", width= 58,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXQueryGrid", field = "oper_date", title= "操作日期", width= 107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXQueryGrid", field = "confirm_manName", title= "审核人", width= 64,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DXQueryGrid", field = "memo", title= "备注", width= 172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}
            };

            return sys1;
        }
    }
}
