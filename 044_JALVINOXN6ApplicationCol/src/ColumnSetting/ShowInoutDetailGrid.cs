/*
 * Supplies the column layout for an item movement detail grid tagged "ShowInoutDetailGrid". For
 * each line it shows the branch, item, quantity, the sheet that moved it, the sheet type, a
 * referenced sheet and the date. Get returns eight freshly built records per call and holds no
 * state.
 */
using System.Collections.Generic;


using JALVINO.XN6.Application.Core.Billing;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Service.Common;
using JALVINO.XN6.Service.Update;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Log;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品明细表格设置信息表
    /// </summary>
    public class ShowInoutDetailGrid : IColumnSettings
    {
        /// <summary>
        /// No column is sortable or hidden, and none names an editor or sets editable. branch_name
        /// is the only column with isPrint "0", so it is shown on screen but flagged out of
        /// printing.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values start at 2 and skip 6 and 7, giving 2, 3, 4, 5, 8, 9, 10 and 11.
            // They are written out rather than counted, so list position and orderIndex differ:
            // sheet_no is fifth in the list but has orderIndex 8. sheet_no and voucher_no share
            // the "sheetNo" formatter. oper_date uses "date" but is left-aligned.
            var cols = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting() { flag = "ShowInoutDetailGrid", field = "branch_name", title = "分店仓库", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "0", styler = "" ,orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "ShowInoutDetailGrid", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "ShowInoutDetailGrid", field = "item_name", title = "品名", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "ShowInoutDetailGrid", field = "real_qty", title = "数量", width = 60, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "ShowInoutDetailGrid", field = "sheet_no", title = "单据号", width = 120, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=8, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "ShowInoutDetailGrid", field = "sheet_type", title = "单据类型", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=9, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "ShowInoutDetailGrid", field = "voucher_no", title = "引用单号", width = 120, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=10, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "ShowInoutDetailGrid", field = "oper_date", title = "日期", width = 120, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=11, editable="",operId=""},
                };

            // The list is returned unsorted, in declaration order from branch_name to oper_date,
            // as a new instance on every call.
            return cols;
        }
    }
}
