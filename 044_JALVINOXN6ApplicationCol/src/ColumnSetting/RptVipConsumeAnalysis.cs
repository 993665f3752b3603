/*
 * Supplies the column layout for a per-branch grid that compares member activity with total
 * activity. Get creates a new list of seventeen t_sys_grid_column_setting rows on each call and
 * returns it, keeping no state between calls. After the two branch identity columns, the rows come
 * in groups of three: a total, the member figure, then a share or rate. The groups cover member
 * counts, sales amount, sales quantity, transaction count and average ticket value. The formatter
 * string on each row follows the kind of value shown: "qty" for counts, "amount" for money,
 * "percent" for shares and rates, and "price" for per-ticket values.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through a single Get method and declares no fields, so instances
    /// are interchangeable.
    /// </summary>
    public class RptVipConsumeAnalysis : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 16 in list order. A column inserted inside one of the
        /// three-row groups shifts every later index, so renumber the rows after it.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
         {
             // branch_no and branch_name are the only left-aligned columns and the only ones
             // without a formatter; all fifteen measure columns are right-aligned. The first three
             // rows are 100 wide and the rest are 90. Every row is marked sortable "0", hidden
             // "0", checkbox "0" and isPrint "1". These flags are strings, so new rows must use
             // the same "0" and "1" text rather than booleans. All rows share the flag
             // "RptVipConsumeAnalysis". A row with a different flag would not match its siblings.
             List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>()
             {
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "sum_vipnum", title = "分店会员数", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "sale_vipnum", title = "有消费会员数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "sale_share", title = "有消费占比", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "sum_saleamt", title = "总销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "vip_saleamt", title = "会员消费金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "vip_saleamt_share", title = "会员消费占比", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "sum_salenum", title = "总销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "vip_salenum", title = "会员销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "vip_salenum_share", title = "销售数量占比", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "sum_tradnum", title = "总交易次数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "vip_tradnum", title = "会员交易次数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "vip_tradnum_share", title = "交易次数占比", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "sum_sheetprice", title = "总客单价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "vip_sheetprice", title = "会员客单价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
                   new t_sys_grid_column_setting { flag = "RptVipConsumeAnalysis", field = "price_stretch_rate", title = "客单伸张率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" }
             };
             // The list is returned unchanged in declared order. The groups of three depend on
             // that order: each share column sits directly after the total and member columns it
             // relates to (for example sum_tradnum, vip_tradnum, vip_tradnum_share).
             return lst;
         }
	}
}
