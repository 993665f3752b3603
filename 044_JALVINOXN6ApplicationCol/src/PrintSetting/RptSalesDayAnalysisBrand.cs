/*
 * Builds the fixed column layout for a brand sales analysis grid (品牌日月销售分析表) as a list of
 * PrintGridColumnDTO objects. The list holds 95 columns: two left-aligned identity columns, then a
 * sales-quantity and sales-amount pair for each of days 1 to 31, then a gross-profit column for
 * each of days 1 to 31. The only method, Get, builds a new list on every call and keeps no state,
 * so callers can change the returned columns without affecting later calls. Position in the list
 * and orderIndex run together from 0 to 94.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 品牌日月销售分析表
    /// </summary>
    public class RptSalesDayAnalysisBrand : IPrintSettings
    {
        /// <summary>
        /// Builds the columns in display order and returns them with no branching and no input, so
        /// the result is the same every time. Columns are appended in the same sequence as their
        /// orderIndex values, so list position and orderIndex agree: the item at index k has
        /// orderIndex k. Adding, removing or reordering a line means renumbering every orderIndex
        /// after it to keep that true.
        /// </summary>
        public  List<PrintGridColumnDTO> Get()
        {
            // Each call creates a new list, so edits a caller makes to the returned list or its
            // items stay in that call's result and do not carry into the next call.
            var dtos = new List<PrintGridColumnDTO>();
            // Every column here uses temp_no -1, hidden false, halign "center" and sum "0". Only
            // field, title, width, orderIndex, align and formatter differ from column to column.
            // The code column (编码) comes first at orderIndex 0 and, like the name column, is
            // left-aligned with an empty formatter.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "group_no", title = "编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" });
            // The name column (名称) is the widest identity column at 120 and has orderIndex 1.
            // These two left-aligned columns are the only ones with no "amount" formatter. Every
            // column after them is right-aligned numeric data.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "group_name", title = "名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" });
            // From here to the day-31 pair, each day n gets two adjacent columns: qty_n (n日销售量,
            // sales quantity) at orderIndex 2n and amt_n (n日售额, sales amount) at orderIndex 2n+1.
            // For day 1 that gives 2 and 3. Both use align "right" and formatter "amount".
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_1", title = "1日销售量", hidden = false, width = 100, orderIndex = 2, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Each day's amount column has the same width as that day's quantity column, 100 for
            // day 1. A width changed on one column of a pair leaves it out of step with its
            // partner.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_1", title = "1日售额", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 2 follows the same rule as day 1: qty_2 has orderIndex 2×2 = 4 and amt_2 has 5,
            // and both are 120 wide.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_2", title = "2日销售量", hidden = false, width = 120, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_2", title = "2日售额", hidden = false, width = 120, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_3", title = "3日销售量", hidden = false, width = 120, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_3", title = "3日售额", hidden = false, width = 120, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Widths vary from day to day and take only the values 90, 100, 110 and 120. Day 4
            // uses 90 for both qty_4 (orderIndex 8) and amt_4 (orderIndex 9).
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_4", title = "4日销售量", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_4", title = "4日售额", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_5", title = "5日销售量", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_5", title = "5日售额", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 6: qty_6 is at orderIndex 12 and amt_6 at 13, both 110 wide. The field suffix is
            // the plain day number with no zero padding, so day 6 is "qty_6", not "qty_06".
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_6", title = "6日销售量", hidden = false, width = 110, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_6", title = "6日售额", hidden = false, width = 110, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_7", title = "7日销售量", hidden = false, width = 90, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_7", title = "7日售额", hidden = false, width = 90, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_8", title = "8日销售量", hidden = false, width = 110, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_8", title = "8日售额", hidden = false, width = 110, orderIndex = 17, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_9", title = "9日销售量", hidden = false, width = 110, orderIndex = 18, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_9", title = "9日售额", hidden = false, width = 110, orderIndex = 19, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // From day 10 the field suffix and the day in the title have two digits, as in
            // "qty_10" and "10日销售量". The orderIndex rule still holds: 2×10 = 20 for quantity and
            // 21 for amount.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_10", title = "10日销售量", hidden = false, width = 110, orderIndex = 20, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_10", title = "10日售额", hidden = false, width = 110, orderIndex = 21, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_11", title = "11日销售量", hidden = false, width = 110, orderIndex = 22, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_11", title = "11日售额", hidden = false, width = 110, orderIndex = 23, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_12", title = "12日销售量", hidden = false, width = 110, orderIndex = 24, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_12", title = "12日售额", hidden = false, width = 110, orderIndex = 25, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_13", title = "13日销售量", hidden = false, width = 110, orderIndex = 26, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_13", title = "13日售额", hidden = false, width = 110, orderIndex = 27, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_14", title = "14日销售量", hidden = false, width = 90, orderIndex = 28, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_14", title = "14日售额", hidden = false, width = 90, orderIndex = 29, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Worked example for the middle of the month: day 15 gives qty_15 at orderIndex 2×15 =
            // 30 and amt_15 at 31, both 120 wide. These match this item's position in the list.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_15", title = "15日销售量", hidden = false, width = 120, orderIndex = 30, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_15", title = "15日售额", hidden = false, width = 120, orderIndex = 31, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_16", title = "16日销售量", hidden = false, width = 100, orderIndex = 32, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_16", title = "16日售额", hidden = false, width = 100, orderIndex = 33, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_17", title = "17日销售量", hidden = false, width = 120, orderIndex = 34, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_17", title = "17日售额", hidden = false, width = 120, orderIndex = 35, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_18", title = "18日销售量", hidden = false, width = 120, orderIndex = 36, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_18", title = "18日售额", hidden = false, width = 120, orderIndex = 37, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_19", title = "19日销售量", hidden = false, width = 90, orderIndex = 38, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_19", title = "19日售额", hidden = false, width = 90, orderIndex = 39, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 20: qty_20 at orderIndex 40 and amt_20 at 41, both width 90.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_20", title = "20日销售量", hidden = false, width = 90, orderIndex = 40, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_20", title = "20日售额", hidden = false, width = 90, orderIndex = 41, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_21", title = "21日销售量", hidden = false, width = 110, orderIndex = 42, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_21", title = "21日售额", hidden = false, width = 110, orderIndex = 43, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_22", title = "22日销售量", hidden = false, width = 90, orderIndex = 44, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_22", title = "22日售额", hidden = false, width = 90, orderIndex = 45, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_23", title = "23日销售量", hidden = false, width = 110, orderIndex = 46, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_23", title = "23日售额", hidden = false, width = 110, orderIndex = 47, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_24", title = "24日销售量", hidden = false, width = 110, orderIndex = 48, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_24", title = "24日售额", hidden = false, width = 110, orderIndex = 49, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 25: qty_25 at orderIndex 50 and amt_25 at 51, both width 110.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_25", title = "25日销售量", hidden = false, width = 110, orderIndex = 50, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_25", title = "25日售额", hidden = false, width = 110, orderIndex = 51, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_26", title = "26日销售量", hidden = false, width = 110, orderIndex = 52, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_26", title = "26日售额", hidden = false, width = 110, orderIndex = 53, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_27", title = "27日销售量", hidden = false, width = 110, orderIndex = 54, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_27", title = "27日售额", hidden = false, width = 110, orderIndex = 55, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_28", title = "28日销售量", hidden = false, width = 110, orderIndex = 56, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_28", title = "28日售额", hidden = false, width = 110, orderIndex = 57, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_29", title = "29日销售量", hidden = false, width = 90, orderIndex = 58, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_29", title = "29日售额", hidden = false, width = 90, orderIndex = 59, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 30: qty_30 at orderIndex 60 and amt_30 at 61, both width 120.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_30", title = "30日销售量", hidden = false, width = 120, orderIndex = 60, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_30", title = "30日售额", hidden = false, width = 120, orderIndex = 61, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 31 closes the quantity and amount block: qty_31 at orderIndex 62 and amt_31 at
            // 63. All 31 day pairs are always emitted with hidden false. Nothing in this method
            // looks at a month's length, so day 31 columns are present even for shorter months.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "qty_31", title = "31日销售量", hidden = false, width = 100, orderIndex = 62, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "amt_31", title = "31日售额", hidden = false, width = 100, orderIndex = 63, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // The gross-profit block (n日毛利) starts here, after all quantity and amount pairs. It
            // is not interleaved with them. prof_n has orderIndex 63+n, so prof_1 is at 64. Like
            // the columns before it, each profit column is right-aligned with formatter "amount".
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_1", title = "1日毛利", hidden = false, width = 120, orderIndex = 64, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // prof_2 is at orderIndex 65. Profit column widths are set one by one and do not
            // follow the width of the same day's quantity and amount pair. Day 2's pair is 120
            // wide, and prof_2 also happens to be 120.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_2", title = "2日毛利", hidden = false, width = 120, orderIndex = 65, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_3", title = "3日毛利", hidden = false, width = 90, orderIndex = 66, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_4", title = "4日毛利", hidden = false, width = 90, orderIndex = 67, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // prof_5 is at orderIndex 68 with width 110. Day 5's quantity and amount columns are
            // 90, which shows that profit widths are independent of the pair widths.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_5", title = "5日毛利", hidden = false, width = 110, orderIndex = 68, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_6", title = "6日毛利", hidden = false, width = 90, orderIndex = 69, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_7", title = "7日毛利", hidden = false, width = 110, orderIndex = 70, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_8", title = "8日毛利", hidden = false, width = 110, orderIndex = 71, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_9", title = "9日毛利", hidden = false, width = 110, orderIndex = 72, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // From prof_10 (orderIndex 73) the suffix has two digits, the same as in the quantity
            // and amount fields.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_10", title = "10日毛利", hidden = false, width = 110, orderIndex = 73, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_11", title = "11日毛利", hidden = false, width = 110, orderIndex = 74, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_12", title = "12日毛利", hidden = false, width = 110, orderIndex = 75, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_13", title = "13日毛利", hidden = false, width = 120, orderIndex = 76, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_14", title = "14日毛利", hidden = false, width = 120, orderIndex = 77, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Worked example: prof_15 has orderIndex 63 + 15 = 78, which matches its position in
            // the list.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_15", title = "15日毛利", hidden = false, width = 90, orderIndex = 78, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_16", title = "16日毛利", hidden = false, width = 90, orderIndex = 79, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_17", title = "17日毛利", hidden = false, width = 110, orderIndex = 80, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_18", title = "18日毛利", hidden = false, width = 90, orderIndex = 81, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_19", title = "19日毛利", hidden = false, width = 110, orderIndex = 82, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // prof_20 is at orderIndex 83 with width 110.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_20", title = "20日毛利", hidden = false, width = 110, orderIndex = 83, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_21", title = "21日毛利", hidden = false, width = 110, orderIndex = 84, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_22", title = "22日毛利", hidden = false, width = 110, orderIndex = 85, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_23", title = "23日毛利", hidden = false, width = 110, orderIndex = 86, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_24", title = "24日毛利", hidden = false, width = 110, orderIndex = 87, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // prof_25 is at orderIndex 88 with width 120.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_25", title = "25日毛利", hidden = false, width = 120, orderIndex = 88, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_26", title = "26日毛利", hidden = false, width = 120, orderIndex = 89, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_27", title = "27日毛利", hidden = false, width = 90, orderIndex = 90, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_28", title = "28日毛利", hidden = false, width = 90, orderIndex = 91, align = "right", halign = "center", formatter = "amount", sum = "0" });
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_29", title = "29日毛利", hidden = false, width = 110, orderIndex = 92, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // prof_30 is at orderIndex 93 with width 90.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_30", title = "30日毛利", hidden = false, width = 90, orderIndex = 93, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // prof_31 is the last column, at orderIndex 63 + 31 = 94. That gives 2 + 62 + 31 = 95
            // columns in all, with orderIndex running from 0 to 94 and no gaps.
            dtos.Add(new PrintGridColumnDTO() { temp_no = -1, field = "prof_31", title = "31日毛利", hidden = false, width = 110, orderIndex = 94, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Returns the list in the order it was built. That order matches ascending orderIndex,
            // so sorting on orderIndex gives the same sequence.
            return dtos;
        }
    }
}
