/*
 * Builds the fixed default column layout for the grid flagged "CPGrid". The layout is twelve
 * t_sys_grid_column_setting rows, one per field. Each row carries a heading, a width, alignment, a
 * formatter name and an editor name, plus string flags for sorting, hiding, checkbox and printing.
 * The rows cover a sheet number, a sheet type and a branch, five money columns, two dates, a memo
 * and a reconciliation sheet number. Get is the only member and holds no state, so each call
 * yields a fresh list built from the literals below.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so code holding that interface can get this grid's defaults
    /// through Get without naming the class. The class has no fields and no constructor logic;
    /// every value lives in the initializer inside Get.
    /// </summary>
    public class CPGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a new List with new row objects on every call, so a caller may sort, filter or
        /// change the rows without affecting the next call. Nothing is read from a store or from a
        /// user, and operId is empty on every row. All rows share flag "CPGrid", halign "center"
        /// and isPrint "1", and all leave checkbox, styler and editable empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are listed in display order, and orderIndex runs 0 to 11 matching each row's
            // position, so inserting a column means renumbering every row after it. The five money
            // columns are should_amt, already_amt, not_amt, sheet_amt and other_amt. They share
            // width 120, right alignment and the "amount" formatter, and only not_amt has hidden
            // "1". Only sheet_amt, other_amt and memo name an editor, yet editable stays empty on
            // all three. The widths sum to 1474, or 1354 without the hidden not_amt.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // The sortable, hidden and isPrint flags are strings holding "1" or "0", not
                    // booleans, and memo is the only row here with sortable "0". The first column
                    // keys on voucher_no, yet its heading 单号 and its "sheetNo" formatter are the
                    // same as those of the sheet_no column in the CPQueryGrid layout. The two date
                    // columns, review_date and acc_date, are right aligned at width 100 with the
                    // "date" formatter.
                    flag = "CPGrid",
                    field = "voucher_no",
                    title = "单号",
                    width = 139,
                    align = "left",
                    halign = "center",
                    formatter = "sheetNo",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "sheet_name",
                    title = "单据类型",
                    width = 85,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "branch_name",
                    title = "机构名称",
                    width = 139,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "should_amt",
                    title = "应付金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "already_amt",
                    title = "已付金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "not_amt",
                    title = "未付金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "sheet_amt",
                    title = "实付金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "edSheetAmt",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "other_amt",
                    title = "优惠金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "edOtherAmt",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "review_date",
                    title = "审核日期",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "acc_date",
                    title = "约定付款日期",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "memo",
                    title = "备注",
                    width = 172,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edMemoText",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CPGrid",
                    field = "dp_sheet_no",
                    title = "对账单号",
                    width = 139,
                    align = "left",
                    halign = "center",
                    formatter = "dpSheetNo",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 11,
                    editable = "",
                    operId = ""
                }
            };
            // The twelve rows come back in the order written. Nothing here sorts by orderIndex, so
            // row order and orderIndex agree only because the literals were written that way.
            return list;
        }
    }
}
