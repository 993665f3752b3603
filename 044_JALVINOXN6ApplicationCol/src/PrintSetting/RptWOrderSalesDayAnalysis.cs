/*
 * Supplies the fixed column layout for printing the daily sales analysis grid, where each row is a
 * store and item and each day of the month has its own figures. Get, the one method, fulfils
 * IPrintSettings. Each call builds and returns a new list of 97 column descriptors, and the class
 * keeps no state between calls. The columns come in three blocks in this order: four identifying
 * text columns, a quantity and amount pair for each of days 1 to 31, and a gross profit column for
 * each of the same 31 days.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 每日销售统计表打印设置
    /// </summary>
    public class RptWOrderSalesDayAnalysis : IPrintSettings
    {
        /// <summary>
        /// 获取打印列表列
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            #region 打印列表列设置

            // A new list is created on every call, and each descriptor in it is also constructed
            // here. A caller that reorders, hides or drops columns in the result therefore changes
            // only its own copy. Each Add appends in ascending orderIndex, so every entry's
            // orderIndex equals its position in the list, from 0 to 96. Inserting or removing a
            // column means renumbering every orderIndex after it to keep the two in step.
            List<PrintGridColumnDTO> printColumns = new List<PrintGridColumnDTO>();

            // Store number opens the identifying block. The four identifying columns are the only
            // ones that are left-aligned and the only ones with an empty formatter. Like every
            // column in this list, it has temp_no -1, hidden false, a centered header and sum set
            // to the string "0".
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "门店编号", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" });
            // Store name is 120 wide against 90 for the store number. Item number and item name
            // below use the same 90 and 120 split.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "门店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" });
            // Item number sits at orderIndex 2, right after the two store columns. Any store-level
            // column added ahead of it would push it and everything after it along by one.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" });
            // Item name closes the identifying block at orderIndex 3. The per-day columns that
            // follow start counting from 4.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" });
            // Per-day columns start here. For day N, qty_N takes orderIndex 2N+2 and amt_N takes
            // 2N+3. Day 1 gives 4 and 5, and day 31 gives 64 and 65, the last two indexes of this
            // block. Each per-day column is right-aligned and uses the "amount" formatter, and
            // that holds for quantity columns as well as money columns.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_1", title = "1日销售量", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // The day 1 sales amount follows its quantity directly. Both columns of a day's pair
            // share one width, here 100. Across the days that width moves between 90 and 120, and
            // no formula ties it to the day number.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_1", title = "1日售额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 2 traced through the rule: 2×2+2 = 6 for qty_2, and 6+1 = 7 for amt_2. These
            // match the values set on this line and the next.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_2", title = "2日销售量", hidden = false, width = 120, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_2", title = "2日售额", hidden = false, width = 120, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_3", title = "3日销售量", hidden = false, width = 120, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_3", title = "3日售额", hidden = false, width = 120, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 4 is the first pair narrowed to 90, a width that also appears for days 5, 7, 14,
            // 19, 20, 22 and 29.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_4", title = "4日销售量", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_4", title = "4日售额", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_5", title = "5日销售量", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_5", title = "5日售额", hidden = false, width = 90, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 6 uses 110, the most common pair width in this block. Its indexes follow the
            // rule: 2×6+2 = 14 for qty_6 and 15 for amt_6.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_6", title = "6日销售量", hidden = false, width = 110, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_6", title = "6日售额", hidden = false, width = 110, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_7", title = "7日销售量", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_7", title = "7日售额", hidden = false, width = 90, orderIndex = 17, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_8", title = "8日销售量", hidden = false, width = 110, orderIndex = 18, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_8", title = "8日售额", hidden = false, width = 110, orderIndex = 19, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_9", title = "9日销售量", hidden = false, width = 110, orderIndex = 20, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_9", title = "9日售额", hidden = false, width = 110, orderIndex = 21, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Field names carry the day number without zero padding, so day 10 is qty_10, not a
            // two-digit padded form. Its orderIndex is 2×10+2 = 22, with amt_10 at 23.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_10", title = "10日销售量", hidden = false, width = 110, orderIndex = 22, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_10", title = "10日售额", hidden = false, width = 110, orderIndex = 23, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_11", title = "11日销售量", hidden = false, width = 110, orderIndex = 24, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_11", title = "11日售额", hidden = false, width = 110, orderIndex = 25, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_12", title = "12日销售量", hidden = false, width = 110, orderIndex = 26, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_12", title = "12日售额", hidden = false, width = 110, orderIndex = 27, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_13", title = "13日销售量", hidden = false, width = 110, orderIndex = 28, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_13", title = "13日售额", hidden = false, width = 110, orderIndex = 29, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_14", title = "14日销售量", hidden = false, width = 90, orderIndex = 30, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_14", title = "14日售额", hidden = false, width = 90, orderIndex = 31, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 15, the middle of the month, is traced the same way: 2×15+2 = 32 for qty_15 and
            // 33 for amt_15, both 120 wide.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_15", title = "15日销售量", hidden = false, width = 120, orderIndex = 32, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_15", title = "15日售额", hidden = false, width = 120, orderIndex = 33, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_16", title = "16日销售量", hidden = false, width = 100, orderIndex = 34, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_16", title = "16日售额", hidden = false, width = 100, orderIndex = 35, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 17 gives 2×17+2 = 36 and 37. The header text embeds the day number as well, so a
            // change to the numbering has to touch field, title and orderIndex together.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_17", title = "17日销售量", hidden = false, width = 120, orderIndex = 36, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_17", title = "17日售额", hidden = false, width = 120, orderIndex = 37, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_18", title = "18日销售量", hidden = false, width = 120, orderIndex = 38, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_18", title = "18日售额", hidden = false, width = 120, orderIndex = 39, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_19", title = "19日销售量", hidden = false, width = 90, orderIndex = 40, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_19", title = "19日售额", hidden = false, width = 90, orderIndex = 41, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_20", title = "20日销售量", hidden = false, width = 90, orderIndex = 42, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_20", title = "20日售额", hidden = false, width = 90, orderIndex = 43, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_21", title = "21日销售量", hidden = false, width = 110, orderIndex = 44, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_21", title = "21日售额", hidden = false, width = 110, orderIndex = 45, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_22", title = "22日销售量", hidden = false, width = 90, orderIndex = 46, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_22", title = "22日售额", hidden = false, width = 90, orderIndex = 47, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_23", title = "23日销售量", hidden = false, width = 110, orderIndex = 48, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_23", title = "23日售额", hidden = false, width = 110, orderIndex = 49, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_24", title = "24日销售量", hidden = false, width = 110, orderIndex = 50, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_24", title = "24日售额", hidden = false, width = 110, orderIndex = 51, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_25", title = "25日销售量", hidden = false, width = 110, orderIndex = 52, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_25", title = "25日售额", hidden = false, width = 110, orderIndex = 53, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_26", title = "26日销售量", hidden = false, width = 110, orderIndex = 54, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_26", title = "26日售额", hidden = false, width = 110, orderIndex = 55, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_27", title = "27日销售量", hidden = false, width = 110, orderIndex = 56, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_27", title = "27日售额", hidden = false, width = 110, orderIndex = 57, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_28", title = "28日销售量", hidden = false, width = 110, orderIndex = 58, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_28", title = "28日售额", hidden = false, width = 110, orderIndex = 59, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Columns for days 29, 30 and 31 are added with hidden false like every other day.
            // Nothing in this method depends on which month is being printed or on how many days
            // it has.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_29", title = "29日销售量", hidden = false, width = 90, orderIndex = 60, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_29", title = "29日售额", hidden = false, width = 90, orderIndex = 61, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_30", title = "30日销售量", hidden = false, width = 120, orderIndex = 62, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_30", title = "30日售额", hidden = false, width = 120, orderIndex = 63, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 31 closes the quantity and amount block at orderIndex 64 and 65. A per-day
            // column inserted anywhere before this point shifts every later index, including all
            // 31 profit columns that follow.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "qty_31", title = "31日销售量", hidden = false, width = 100, orderIndex = 64, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "amt_31", title = "31日售额", hidden = false, width = 100, orderIndex = 65, align = "right", halign = "center", formatter = "amount", sum = "0" });

            // Gross profit columns form their own block after all the quantity and amount pairs,
            // so a day's profit is not printed next to that day's sales figures. prof_N takes
            // orderIndex 65+N: day 1 gives 66 and day 31 gives 96, the final entry. These columns
            // share the right alignment, "amount" formatter and sum "0" of the per-day block.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_1", title = "1日毛利", hidden = false, width = 120, orderIndex = 66, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_2", title = "2日毛利", hidden = false, width = 120, orderIndex = 67, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Profit column widths do not copy the width of the same day's quantity and amount
            // pair. Day 3 is 90 here but 120 for qty_3 and amt_3, so changing one block's width
            // leaves the other untouched.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_3", title = "3日毛利", hidden = false, width = 90, orderIndex = 68, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_4", title = "4日毛利", hidden = false, width = 90, orderIndex = 69, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_5", title = "5日毛利", hidden = false, width = 110, orderIndex = 70, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_6", title = "6日毛利", hidden = false, width = 90, orderIndex = 71, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_7", title = "7日毛利", hidden = false, width = 110, orderIndex = 72, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_8", title = "8日毛利", hidden = false, width = 110, orderIndex = 73, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_9", title = "9日毛利", hidden = false, width = 110, orderIndex = 74, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 10 checked against the profit rule: 65+10 = 75, which matches the orderIndex set
            // here. Field prof_10 uses the same unpadded day number as qty_10 and amt_10.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_10", title = "10日毛利", hidden = false, width = 110, orderIndex = 75, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_11", title = "11日毛利", hidden = false, width = 110, orderIndex = 76, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_12", title = "12日毛利", hidden = false, width = 110, orderIndex = 77, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_13", title = "13日毛利", hidden = false, width = 120, orderIndex = 78, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_14", title = "14日毛利", hidden = false, width = 120, orderIndex = 79, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_15", title = "15日毛利", hidden = false, width = 90, orderIndex = 80, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_16", title = "16日毛利", hidden = false, width = 90, orderIndex = 81, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_17", title = "17日毛利", hidden = false, width = 110, orderIndex = 82, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_18", title = "18日毛利", hidden = false, width = 90, orderIndex = 83, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_19", title = "19日毛利", hidden = false, width = 110, orderIndex = 84, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_20", title = "20日毛利", hidden = false, width = 110, orderIndex = 85, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_21", title = "21日毛利", hidden = false, width = 110, orderIndex = 86, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_22", title = "22日毛利", hidden = false, width = 110, orderIndex = 87, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_23", title = "23日毛利", hidden = false, width = 110, orderIndex = 88, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_24", title = "24日毛利", hidden = false, width = 110, orderIndex = 89, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 25 gives 65+25 = 90. It is 120 wide, while qty_25 and amt_25 are each 110.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_25", title = "25日毛利", hidden = false, width = 120, orderIndex = 90, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_26", title = "26日毛利", hidden = false, width = 120, orderIndex = 91, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_27", title = "27日毛利", hidden = false, width = 90, orderIndex = 92, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_28", title = "28日毛利", hidden = false, width = 90, orderIndex = 93, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_29", title = "29日毛利", hidden = false, width = 110, orderIndex = 94, align = "right", halign = "center", formatter = "amount", sum = "0" });
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_30", title = "30日毛利", hidden = false, width = 90, orderIndex = 95, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Day 31's profit column is the last of the 97 entries: 4 identifying, 62 quantity and
            // amount, and 31 profit. Its orderIndex, 65+31 = 96, is one less than that count,
            // consistent with orderIndex equalling list position.
            printColumns.Add(new PrintGridColumnDTO { temp_no = -1, field = "prof_31", title = "31日毛利", hidden = false, width = 110, orderIndex = 96, align = "right", halign = "center", formatter = "amount", sum = "0" });

            // The list is returned without any sorting or filtering. Its order is exactly the
            // order of the Add calls above, and that order is also ascending orderIndex.
            return printColumns;

            #endregion
        }
    }
}
