/*
 * Defines the default grid columns for the purchase item query report when it lists individual
 * documents. Get creates a fresh list on each call and adds document-level columns in order:
 * document number and approval state, then branch, then totals and amounts, then the reference
 * number and date, then the people involved with the approval date, then the supplier and a memo.
 * Each setting object is newly built, so callers can change the result without side effects. This
 * is the only list that uses the "sheetNo" and "date" formatters. It also holds the only column
 * that starts hidden.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. Every entry uses this class name as flag.
    /// </summary>
    public class RptPurchaseItemQuerySheet : IColumnSettings
    {
          public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>();
            // sheet_no uses the "sheetNo" formatter, which is used by no other column in these
            // lists. All entries have a centred header and are sortable.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "sheet_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            // approve_flag is left-aligned with an empty formatter, so its value is shown without
            // a formatter applied.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "approve_flag", title = "审核情况", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "branch_no", title = "分店编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "branch_name", title = "分店名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            // The numeric columns are right-aligned. The quantity uses "qty", while the document
            // amount, sale amount and untaxed amount columns all use "amount".
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "qty_total", title = "数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "sheet_amt", title = "单据金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "sale_total", title = "售价金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "sub_amt_notax", title = "未税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            // voucher_no is plain left-aligned text with width 120.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "voucher_no", title = "引用单号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            // The date columns are the only ones in this list that are centre-aligned in the body.
            // They use the "date" formatter, and work_date below is set up the same way.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "oper_date", title = "日期", width = 120, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" });
            // The people columns come in number and name pairs: operator number and name, then
            // approver number and name. All are width 90 and left-aligned, while sale_name stands
            // alone.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "sale_name", title = "采购员", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "oper_id", title = "操作员编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "oper_name", title = "操作员名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "confirm_man", title = "审核人编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "confirm_manname", title = "审核人名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" });
            // work_date repeats the "date" formatter and the centred body alignment of oper_date,
            // with orderIndex 14.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "work_date", title = "审核日期", width = 120, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" });
            // The supplier number and name follow as left-aligned text, with the name wider at
            // 160.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "supcust_no", title = "供应商编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "sup_name", title = "供应商名称", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" });
            // memo is the only column in any of these lists with hidden "1". It keeps isPrint "1",
            // so it starts hidden in the grid but is still marked for printing.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySheet", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" });
            // The entries are returned in the order they were added. orderIndex goes from 0 to 17,
            // with the value 4 used twice.
            return Cols;
        }
    }
}
