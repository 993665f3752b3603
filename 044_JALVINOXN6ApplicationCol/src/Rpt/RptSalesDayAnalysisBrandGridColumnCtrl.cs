/*
 * Extends one operator's column list for the brand daily sales analysis grid with figures for each
 * day from 1 to 31, and picks which groups appear from that operator's price rights. The base
 * class handles the list first. This override then builds three groups of 31 column settings each:
 * sales quantity, sales amount and gross profit. It reads the operator's price grants and appends
 * the groups those grants allow. The quantity group is added for every operator, while the amount
 * and profit groups depend on which PriceGrantType values the returned rights contain. The
 * caller's list is changed in place and nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 日销售分析-品牌
    /// </summary>
    public class RptSalesDayAnalysisBrandGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Runs the base handling, then appends between 31 and 93 day columns to cols, depending on
        /// the rights of operId. There are four possible results: quantity only (31 columns),
        /// quantity plus amount (62), quantity plus profit (62), or all three groups (93). Within
        /// each group the days run from 1 to 31. Groups are appended in the order quantity, amount,
        /// profit, so the new columns always come after whatever cols holds once the base call
        /// returns. cols must be a usable list, because every step writes straight into it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base call comes first so that its work on cols is finished before the day
            // columns are appended. The appended columns therefore follow any entries the base
            // leaves, and the base handling never sees them.
            base.DealColumnsWithOperRights(operId, cols);

            // A new grant service is created on every call. It is used only once, further down, to
            // read the price rights of operId.
            var svc = new Domain.Admin.Implement.OperGrantService();

            // Quantity group: fields qty_1 to qty_31, titled "n日销售量" (sales quantity on day n).
            // All three groups share the same flag, formatter "amount", right-aligned cells with
            // centred headers, and the string flags sortable "0", hidden "0", checkbox "0" and
            // isPrint "1". Only field, title, width and orderIndex differ from column to column.
            // In this group orderIndex is the day plus one, so qty_1 gets 2.
            t_sys_grid_column_setting col13 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_1", title = "1日销售量", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, operId = "" };
            // Each width is set on its own line, between 90 and 120, and does not follow a formula
            // from the day number. Resizing a single day means editing only that day's
            // initializer; resizing a group means editing all 31 lines.
            t_sys_grid_column_setting col14 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_2", title = "2日销售量", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            t_sys_grid_column_setting col15 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_3", title = "3日销售量", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            // qty_4 follows the same pattern: title "4日销售量", orderIndex 4 + 1 = 5, width 90.
            t_sys_grid_column_setting col16 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_4", title = "4日销售量", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            t_sys_grid_column_setting col17 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_5", title = "5日销售量", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting col18 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_6", title = "6日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting col19 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_7", title = "7日销售量", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting col20 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_8", title = "8日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting col21 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_9", title = "9日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            // Field suffix, title number and orderIndex move together. qty_10 is titled "10日销售量"
            // and gets orderIndex 11. Adding or renumbering a column means keeping all three in
            // step by hand.
            t_sys_grid_column_setting col22 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_10", title = "10日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting col23 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_11", title = "11日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting col24 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_12", title = "12日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting col25 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_13", title = "13日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            t_sys_grid_column_setting col26 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_14", title = "14日销售量", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            // Mid-month column qty_15, orderIndex 16, width 120. The declarations run in day
            // order, and the Add calls further down use that same order.
            t_sys_grid_column_setting col27 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_15", title = "15日销售量", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting col28 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_16", title = "16日销售量", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting col29 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_17", title = "17日销售量", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
            t_sys_grid_column_setting col30 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_18", title = "18日销售量", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
            t_sys_grid_column_setting col31 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_19", title = "19日销售量", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, operId = "" };
            t_sys_grid_column_setting col32 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_20", title = "20日销售量", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" };
            t_sys_grid_column_setting col33 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_21", title = "21日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, operId = "" };
            t_sys_grid_column_setting col34 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_22", title = "22日销售量", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, operId = "" };
            t_sys_grid_column_setting col35 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_23", title = "23日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, operId = "" };
            // qty_24 gets orderIndex 25. The same width, 110, is used for most of days 8 to 13 and
            // 21 to 28 across the quantity and amount groups.
            t_sys_grid_column_setting col36 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_24", title = "24日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, operId = "" };
            t_sys_grid_column_setting col37 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_25", title = "25日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, operId = "" };
            t_sys_grid_column_setting col38 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_26", title = "26日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, operId = "" };
            t_sys_grid_column_setting col39 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_27", title = "27日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, operId = "" };
            t_sys_grid_column_setting col40 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_28", title = "28日销售量", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, operId = "" };
            t_sys_grid_column_setting col41 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_29", title = "29日销售量", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, operId = "" };
            t_sys_grid_column_setting col42 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_30", title = "30日销售量", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, operId = "" };
            // qty_31 closes the quantity group with orderIndex 32. All 31 quantity columns are
            // appended without any condition, including days 29 to 31, because nothing here looks
            // at a calendar or the length of a month.
            t_sys_grid_column_setting col43 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "qty_31", title = "31日销售量", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, operId = "" };

            // Amount group: fields amt_1 to amt_31, titled "n日售额" (sales amount on day n), with
            // the same shared settings as the quantity group. orderIndex is again the day plus
            // one, so amt_1 gets 2.
            t_sys_grid_column_setting col44 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_1", title = "1日售额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, operId = "" };
            // Each amount column has the same width as the quantity column for the same day. For
            // example, amt_2 and qty_2 are both 120 and amt_4 and qty_4 are both 90, so changing
            // one group's widths without the other breaks that match.
            t_sys_grid_column_setting col45 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_2", title = "2日售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            t_sys_grid_column_setting col46 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_3", title = "3日售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting col47 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_4", title = "4日售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            t_sys_grid_column_setting col48 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_5", title = "5日售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting col49 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_6", title = "6日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting col50 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_7", title = "7日售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting col51 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_8", title = "8日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            // amt_9 is titled "9日售额", with orderIndex 10 and width 110, the same as qty_9.
            t_sys_grid_column_setting col52 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_9", title = "9日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting col53 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_10", title = "10日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting col54 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_11", title = "11日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting col55 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_12", title = "12日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting col56 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_13", title = "13日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            t_sys_grid_column_setting col57 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_14", title = "14日售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting col58 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_15", title = "15日售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting col59 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_16", title = "16日售额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting col60 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_17", title = "17日售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
            t_sys_grid_column_setting col61 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_18", title = "18日售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
            t_sys_grid_column_setting col62 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_19", title = "19日售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, operId = "" };
            t_sys_grid_column_setting col63 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_20", title = "20日售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" };
            t_sys_grid_column_setting col64 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_21", title = "21日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, operId = "" };
            t_sys_grid_column_setting col65 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_22", title = "22日售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, operId = "" };
            // amt_31 closes the amount group with orderIndex 32. These 31 objects are appended
            // only in the SaleAmt or SalePrice branch. Otherwise they are created and left unused
            // when the method ends.
            t_sys_grid_column_setting col66 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_23", title = "23日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, operId = "" };
            t_sys_grid_column_setting col67 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_24", title = "24日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, operId = "" };
            t_sys_grid_column_setting col68 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_25", title = "25日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, operId = "" };
            t_sys_grid_column_setting col69 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_26", title = "26日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, operId = "" };
            t_sys_grid_column_setting col70 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_27", title = "27日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, operId = "" };
            t_sys_grid_column_setting col71 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_28", title = "28日售额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, operId = "" };
            t_sys_grid_column_setting col72 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_29", title = "29日售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, operId = "" };
            t_sys_grid_column_setting col73 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_30", title = "30日售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, operId = "" };
            t_sys_grid_column_setting col74 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "amt_31", title = "31日售额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, operId = "" };

            // Profit group: fields prof_1 to prof_31, titled "n日毛利" (gross profit on day n).
            // orderIndex is the day plus 32, so prof_1 gets 33, just after the highest quantity
            // value. Its widths follow their own sequence instead of matching the other two
            // groups: prof_1 is 120, while qty_1 and amt_1 are 100.
            t_sys_grid_column_setting col75 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_1", title = "1日毛利", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, operId = "" };
            t_sys_grid_column_setting col76 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_2", title = "2日毛利", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, operId = "" };
            t_sys_grid_column_setting col77 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_3", title = "3日毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 35, operId = "" };
            t_sys_grid_column_setting col78 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_4", title = "4日毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 36, operId = "" };
            t_sys_grid_column_setting col79 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_5", title = "5日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 37, operId = "" };
            t_sys_grid_column_setting col80 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_6", title = "6日毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 38, operId = "" };
            // prof_7 works out to orderIndex 7 + 32 = 39, with width 110, where qty_7 and amt_7
            // use 90.
            t_sys_grid_column_setting col81 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_7", title = "7日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 39, operId = "" };
            t_sys_grid_column_setting col82 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_8", title = "8日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 40, operId = "" };
            t_sys_grid_column_setting col83 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_9", title = "9日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 41, operId = "" };
            t_sys_grid_column_setting col84 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_10", title = "10日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 42, operId = "" };
            t_sys_grid_column_setting col85 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_11", title = "11日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 43, operId = "" };
            t_sys_grid_column_setting col86 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_12", title = "12日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 44, operId = "" };
            // prof_13 and prof_14 are both 120 wide. The profit widths repeat in a 12-day cycle
            // (120, 120, 90, 90, 110, 90, then six at 110), starting again at day 13 and day 25.
            t_sys_grid_column_setting col87 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_13", title = "13日毛利", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 45, operId = "" };
            t_sys_grid_column_setting col88 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_14", title = "14日毛利", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 46, operId = "" };
            t_sys_grid_column_setting col89 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_15", title = "15日毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 47, operId = "" };
            t_sys_grid_column_setting col90 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_16", title = "16日毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 48, operId = "" };
            t_sys_grid_column_setting col91 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_17", title = "17日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 49, operId = "" };
            t_sys_grid_column_setting col92 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_18", title = "18日毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 50, operId = "" };
            t_sys_grid_column_setting col93 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_19", title = "19日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 51, operId = "" };
            t_sys_grid_column_setting col94 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_20", title = "20日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 52, operId = "" };
            t_sys_grid_column_setting col95 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_21", title = "21日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 53, operId = "" };
            t_sys_grid_column_setting col96 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_22", title = "22日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 54, operId = "" };
            // Worked value: prof_23 gets 23 + 32 = 55.
            t_sys_grid_column_setting col97 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_23", title = "23日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 55, operId = "" };
            t_sys_grid_column_setting col98 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_24", title = "24日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 56, operId = "" };
            t_sys_grid_column_setting col99 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_25", title = "25日毛利", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 57, operId = "" };
            t_sys_grid_column_setting col100 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_26", title = "26日毛利", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 58, operId = "" };
            t_sys_grid_column_setting col101 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_27", title = "27日毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 59, operId = "" };
            t_sys_grid_column_setting col102 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_28", title = "28日毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 60, operId = "" };
            t_sys_grid_column_setting col103 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_29", title = "29日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 61, operId = "" };
            t_sys_grid_column_setting col104 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_30", title = "30日毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 62, operId = "" };
            // prof_31 closes the profit group with orderIndex 63, the highest value any column
            // here receives.
            t_sys_grid_column_setting col105 = new t_sys_grid_column_setting { flag = "RptSalesDayAnalysisBrand", field = "prof_31", title = "31日毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 63, operId = "" };

            // The rights are fetched only after all 93 objects have been built, so every call
            // creates the full set whatever the operator may see. userPrice is checked with
            // Contains against three PriceGrantType values, SaleAmt, SalePrice and SaleProfit, and
            // those checks alone decide which groups follow.
            var userPrice = svc.GetPriceRights(operId);
            // Quantity columns are appended for every operator before any rights are checked, in
            // day order from qty_1 to qty_31.
            cols.Add(col13);
            cols.Add(col14);
            cols.Add(col15);
            cols.Add(col16);
            cols.Add(col17);
            cols.Add(col18);
            cols.Add(col19);
            cols.Add(col20);
            cols.Add(col21);
            cols.Add(col22);
            cols.Add(col23);
            cols.Add(col24);
            cols.Add(col25);
            cols.Add(col26);
            cols.Add(col27);
            cols.Add(col28);
            cols.Add(col29);
            cols.Add(col30);
            cols.Add(col31);
            cols.Add(col32);
            cols.Add(col33);
            cols.Add(col34);
            cols.Add(col35);
            cols.Add(col36);
            cols.Add(col37);
            cols.Add(col38);
            cols.Add(col39);
            cols.Add(col40);
            cols.Add(col41);
            cols.Add(col42);
            // At this point cols holds the base entries plus the 31 quantity columns. Everything
            // after this is conditional, and an operator with none of the three grants gets
            // exactly this list.
            cols.Add(col43);

            // SaleAmt is the broadest right here. On its own it brings both the amount and profit
            // groups and then ends the method. Because of the return, the SalePrice and SaleProfit
            // checks are never reached in this case, so no group is appended twice even when the
            // rights also contain those values.
            if (userPrice.Contains(Domain.Admin.Contract.PriceGrantType.SaleAmt))
            {
                // The amount columns go first, amt_1 to amt_31 in day order, directly after
                // qty_31.
                cols.Add(col44);
                cols.Add(col45);
                cols.Add(col46);
                cols.Add(col47);
                cols.Add(col48);
                cols.Add(col49);
                cols.Add(col50);
                cols.Add(col51);
                cols.Add(col52);
                cols.Add(col53);
                cols.Add(col54);
                cols.Add(col55);
                cols.Add(col56);
                cols.Add(col57);
                cols.Add(col58);
                cols.Add(col59);
                cols.Add(col60);
                cols.Add(col61);
                cols.Add(col62);
                cols.Add(col63);
                cols.Add(col64);
                cols.Add(col65);
                cols.Add(col66);
                cols.Add(col67);
                cols.Add(col68);
                cols.Add(col69);
                cols.Add(col70);
                cols.Add(col71);
                cols.Add(col72);
                cols.Add(col73);
                cols.Add(col74);
                // The profit columns follow straight away inside the same branch. With SaleAmt the
                // final order is therefore quantity, amount, profit: 93 appended columns in all.
                cols.Add(col75);
                cols.Add(col76);
                cols.Add(col77);
                cols.Add(col78);
                cols.Add(col79);
                cols.Add(col80);
                cols.Add(col81);
                cols.Add(col82);
                cols.Add(col83);
                cols.Add(col84);
                cols.Add(col85);
                cols.Add(col86);
                cols.Add(col87);
                cols.Add(col88);
                cols.Add(col89);
                cols.Add(col90);
                cols.Add(col91);
                cols.Add(col92);
                cols.Add(col93);
                cols.Add(col94);
                cols.Add(col95);
                cols.Add(col96);
                cols.Add(col97);
                cols.Add(col98);
                cols.Add(col99);
                cols.Add(col100);
                cols.Add(col101);
                cols.Add(col102);
                cols.Add(col103);
                cols.Add(col104);
                // prof_31 is the last column appended on the SaleAmt path.
                cols.Add(col105);
                // Leaving here keeps the next two blocks from appending col44 to col105 a second
                // time. Removing the return would double the amount and profit groups whenever the
                // rights also hold SalePrice or SaleProfit.
                return;
            }
            // Reached only when SaleAmt is absent. SalePrice adds the amount group alone and does
            // not end the method, so the profit check below still runs. Example: rights holding
            // both SalePrice and SaleProfit give the same 93 columns in the same order as SaleAmt,
            // while SalePrice alone gives 62.
            if (userPrice.Contains(Domain.Admin.Contract.PriceGrantType.SalePrice))
            {
                // These are the same 31 objects as in the SaleAmt branch. At most one of the two
                // branches runs per call, so each object is added at most once.
                cols.Add(col44);
                cols.Add(col45);
                cols.Add(col46);
                cols.Add(col47);
                cols.Add(col48);
                cols.Add(col49);
                cols.Add(col50);
                cols.Add(col51);
                cols.Add(col52);
                cols.Add(col53);
                cols.Add(col54);
                cols.Add(col55);
                cols.Add(col56);
                cols.Add(col57);
                cols.Add(col58);
                cols.Add(col59);
                cols.Add(col60);
                cols.Add(col61);
                cols.Add(col62);
                cols.Add(col63);
                cols.Add(col64);
                cols.Add(col65);
                cols.Add(col66);
                cols.Add(col67);
                cols.Add(col68);
                cols.Add(col69);
                cols.Add(col70);
                cols.Add(col71);
                cols.Add(col72);
                cols.Add(col73);
                // After this branch cols holds the quantity and amount groups, 62 appended
                // columns, and control falls through to the profit check.
                cols.Add(col74);
            }
            // This check does not depend on SalePrice. With SaleProfit but without SalePrice, the
            // profit columns follow the quantity columns directly, giving 62 columns and no amount
            // group. With none of the three values, the method ends having added only the quantity
            // group.
            if (userPrice.Contains(Domain.Admin.Contract.PriceGrantType.SaleProfit))
            {
                // prof_1 to prof_31 are appended in day order after whatever group came last:
                // after the amount group when SalePrice was present, otherwise directly after
                // qty_31.
                cols.Add(col75);
                cols.Add(col76);
                cols.Add(col77);
                cols.Add(col78);
                cols.Add(col79);
                cols.Add(col80);
                cols.Add(col81);
                cols.Add(col82);
                cols.Add(col83);
                cols.Add(col84);
                cols.Add(col85);
                cols.Add(col86);
                cols.Add(col87);
                cols.Add(col88);
                cols.Add(col89);
                cols.Add(col90);
                cols.Add(col91);
                cols.Add(col92);
                cols.Add(col93);
                cols.Add(col94);
                cols.Add(col95);
                cols.Add(col96);
                cols.Add(col97);
                cols.Add(col98);
                cols.Add(col99);
                cols.Add(col100);
                cols.Add(col101);
                cols.Add(col102);
                cols.Add(col103);
                cols.Add(col104);
                // This is the last column on this path. The method then ends without a return
                // value, and the result exists only as the changes made to cols.
                cols.Add(col105);
            }
        }
    }
}
