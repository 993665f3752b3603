/*
 * Supplies a fixed column layout for the payment-record detail grid. RptJKRecordJKDetail
 * implements IColumnSettings, and its Get method builds nine t_sys_grid_column_setting rows and
 * returns them. Each row binds one data field to a header title, a width, an alignment and an
 * optional formatter name. The orderIndex values run 0 to 8 in the same order the rows are
 * written. No state is kept between calls, because the whole layout lives in the object
 * initializers.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 查询缴款记录的缴款明细的列配置
    /// </summary>
    public class RptJKRecordJKDetail : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call. A caller may sort, filter or edit the returned rows
        /// without changing what the next call returns. Nothing is read from outside, so the result
        /// cannot be null or empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Switch-like settings such as sortable, hidden, checkbox and isPrint are strings
            // holding "1" or "0", not booleans. The formatter, editor, styler, editable and operId
            // settings use an empty string where they carry no value.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Every row repeats the same flag string, which ties it to this layout. Text
                    // columns are left-aligned. sheet_no and the two date columns are centred, and
                    // payin_amount is right-aligned with the amount formatter. The dates use the
                    // date formatter and the sheet number uses sheetNo, while the other columns
                    // name no formatter.
                    flag = "RptJKRecordJKDetail", field = "branch_no", title = "分店编码", width = 80,
                    align = "left", halign = "center", formatter = "",
                    editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable="", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJKRecordJKDetail", field = "branch_name", title = "分店名称", width = 80,
                    align = "left", halign = "center", formatter = "",
                    editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable="", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJKRecordJKDetail", field = "sheet_no", title = "单据号", width = 150,
                    align = "center", halign = "center", formatter = "sheetNo",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable="", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJKRecordJKDetail", field = "casher_id", title = "收银员编码", width = 80,
                    align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable="", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJKRecordJKDetail", field = "casher_name", title = "收银员名称", width = 80,
                    align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable="", operId = ""
                },  
                new t_sys_grid_column_setting()
                {
                    flag = "RptJKRecordJKDetail", field = "sell_date", title = "销售日期", width = 100,
                    align = "center", halign = "center", formatter = "date",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable="", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJKRecordJKDetail", field = "payin_date", title = "缴款日期", width = 100,
                    align = "center", halign = "center", formatter = "date",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable="", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJKRecordJKDetail", field = "payin_amount", title = "缴款金额", width = 90,
                    align = "right", halign = "center", formatter = "amount",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable="", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJKRecordJKDetail", field = "sheet_memo", title = "单据备注", width = 200,
                    align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=8, editable="", operId = ""
                }
            };
            // Returns the nine rows exactly as built. There is no caching, so each call allocates
            // fresh objects.
            return list;
        }
    }
}
