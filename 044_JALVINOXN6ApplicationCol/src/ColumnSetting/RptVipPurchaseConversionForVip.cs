/*
 * Supplies the grid column layout for a per-member purchase conversion report. A single Get call
 * builds and returns the full list of column definitions, and the class keeps no fields or shared
 * state and needs no call order. Every entry carries the same flag string, which ties all rows to
 * one grid layout. Fields such as hidden, sortable, checkbox and isPrint are held as strings
 * rather than booleans. The columns run from branch and member identity, through salesperson, to a
 * repeating block for each of the first four purchases, then the last purchase date, a
 * binding-status column with the wx formatter, and a cumulative amount.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 购物转化分析- 个人
    /// </summary>
    public class RptVipPurchaseConversionForVip : IColumnSettings
    {
        /// <summary>
        /// Builds the layout anew on each call, so a caller that edits or reorders the returned
        /// list or its entries does not change the next call's result. The method takes no input
        /// and has no branch, so every call yields the same 23 entries in the same order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List position and orderIndex agree here, running 0 to 22, so either can place a
            // column. Each of the first four purchases gets three columns in one sequence: a date
            // with the date formatter, a receipt number 140 wide, and a right-aligned amount with
            // the amount formatter; the last purchase gets only a date. The date rows leave
            // sortable and checkbox as empty strings where other rows use "0", so code reading
            // these flags must not assume only "0" or "1". The widths sum to 720 for the eight
            // identity and salesperson columns, plus 4 × (80+140+80) = 1200, plus 80+80+90 = 250,
            // for 2170 in all.
            List<t_sys_grid_column_setting> dic = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "vip_name", title = "会员姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "card_type_name", title = "卡类别", width = 90, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "mobile", title = "手机号码", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "sale_id", title = "营销员编码", width = 60, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "sale_name", title = "营销员名称", width = 90, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "saledate_one", title = "首次购买时间", width = 80, align = "left", halign = "center", formatter = "date", editor = "",sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "saleone_flowno", title = "首次购买单号", width = 140, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "saleone_saleamt", title = "首购金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "saledate_two", title = "二次购买时间", width = 80, align = "left", halign = "center", formatter = "date", editor = "",sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "saletwo_flowno", title = "二次购买单号", width = 140, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "saletwo_saleamt", title = "二购金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "saledate_three", title = "三次购买时间", width = 80, align = "left", halign = "center", formatter = "date", editor = "",sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "salethree_flowno", title = "三次购买单号", width = 140, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "salethree_saleamt", title = "三购金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "saledate_for", title = "四次购买时间", width = 80, align = "left", halign = "center", formatter = "date", editor = "",sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "salefour_flowno", title = "四次购买单号", width = 140, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "salefour_saleamt", title = "四购金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "saledate_last", title = "末次购买时间", width = 80, align = "left", halign = "center", formatter = "date", editor = "",sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "openid", title = "微信绑定状态", width = 80, align = "left", halign = "center", formatter = "wx", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseConversionForVip", field = "consum_amt", title = "累计消费金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = ""},
                                
            };
            // Returns the list itself rather than a copy. The caller owns it, because it was built
            // for this call alone.
            return dic;
        }
    }
}
