/*
 * Extends the column list of a per-day sales analysis grid with columns for each day of the month,
 * chosen by the operator's price rights. The base override handles the incoming list first. The
 * code then builds 93 column settings, one for each day 1 to 31 in each of three field families
 * (qty_n, amt_n, prof_n), and appends them to the caller's list in place. Quantity columns are
 * appended for every operator. Amount and profit columns are appended only when the rights from
 * OperGrantService.GetPriceRights contain Retail (both families), Distribute (amounts) or Profit
 * (profits). Nothing is returned; the caller sees the result through the mutated list.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core.Implement;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Declares no fields of its own, so it keeps no state between calls. Every call of the
    /// override below builds all of its column objects from scratch.
    /// </summary>
    public class RptSalesDayAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Appends to cols in a fixed order: base handling first, then qty_1 to qty_31, then the
        /// amount and profit families as rights allow. Counts of columns appended here: Retail
        /// gives 31 + 31 + 31 = 93; Distribute with Profit but no Retail also gives 93; Distribute
        /// alone gives 62; Profit alone gives 62 (quantities, then profits); none of the three
        /// gives 31. The list is never searched for an existing field, so every call appends. A
        /// null cols fails at the first Add at the latest.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs before anything is added here, so the base sees only the caller's original
            // entries. All day columns land after whatever cols holds once the base returns; call
            // that count b.
            base.DealColumnsWithOperRights(operId, cols);
            // Created up front but used only once, for the rights lookup after all 93 column
            // objects are built. Every column object is therefore constructed even when most are
            // never added.
            var opgService = new OperGrantService();
           // Day 1 quantity column ("1日销售量", day-1 sales quantity). Quantity orderIndex follows
           // day + 3, so day 1 gets 4 and day 31 gets 34. The width of 100 is mirrored by amt_1.
           // Every column in this method shares the same flag, alignment, "amount" formatter,
           // empty editor, styler and operId, and the same string values for sortable, hidden,
           // checkbox and isPrint. It lands at list position b + 1.
           var  columnQty1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_1",
                title = "1日销售量",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = "",
            };
            // Day 2 quantity: orderIndex 5 = 2 + 3. Its width of 120 is the widest used in this
            // method and is copied by amt_2. List position b + 2.
            var  columnQty2 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_2",
                title = "2日销售量",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = "",
            };
            // Day 3 quantity: orderIndex 6 = 3 + 3, width 120, the same as amt_3 but wider than
            // prof_3 at 90.
            var  columnQty3 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_3",
                title = "3日销售量",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = "",
            };
            // Day 4 quantity: orderIndex 7 = 4 + 3. Its width of 90 is the narrowest value used
            // here; amt_4 and prof_4 share it, so all three families agree for this day.
            var  columnQty4 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_4",
                title = "4日销售量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = "",
            };
            // Day 5 quantity: orderIndex 8 = 5 + 3, width 90, while prof_5 is 110. The three
            // families of one day need not share a width: with Retail, day 5 contributes 90 + 90 +
            // 110 = 290.
            var  columnQty5 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_5",
                title = "5日销售量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = "",
            };
            // Day 6 quantity: orderIndex 9 = 6 + 3, width 110, matching amt_6; prof_6 is 90.
            var  columnQty6 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_6",
                title = "6日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = "",
            };
            // Day 7 quantity: orderIndex 10 = 7 + 3, width 90. amt_7 is also 90 and prof_7 is 110.
            var  columnQty7 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_7",
                title = "7日销售量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",
            };
            // Day 8 quantity: orderIndex 11 = 8 + 3. Its width of 110 opens a run of 110 that
            // lasts through day 13 for both quantity and amount.
            var  columnQty8 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_8",
                title = "8日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };
            // Day 9 quantity: orderIndex 12 = 9 + 3, width 110, inside the run of equal widths
            // from day 8 to day 13.
            var  columnQty9 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_9",
                title = "9日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = "",
            };
            // Day 10 quantity: field and title switch to two-digit day numbers here, while
            // orderIndex keeps the day + 3 rule and gives 13. List position b + 10.
            var  columnQty10 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_10",
                title = "10日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = "",
            };
            // Day 11 quantity: orderIndex 14 = 11 + 3, width 110. amt_11 and prof_11 are also 110,
            // one of the days where all three families agree.
            var  columnQty11 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_11",
                title = "11日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = "",
            };
            // Day 12 quantity: orderIndex 15 = 12 + 3, width 110; prof_12 is also 110.
            var  columnQty12 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_12",
                title = "12日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
            };
            // Day 13 quantity: orderIndex 16 = 13 + 3, width 110, the last of the run, while
            // prof_13 widens to 120.
            var  columnQty13 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_13",
                title = "13日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = "",
            };
            // Day 14 quantity: orderIndex 17 = 14 + 3, width 90 like amt_14, whereas prof_14 is
            // 120. With Retail, day 14 contributes 90 + 90 + 120 = 300.
            var  columnQty14 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_14",
                title = "14日销售量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = "",
            };
            // Day 15 quantity: orderIndex 18 = 15 + 3, width 120; prof_15 drops to 90. List
            // position b + 15.
            var  columnQty15 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_15",
                title = "15日销售量",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = "",
            };
            // Day 16 quantity: orderIndex 19 = 16 + 3, width 100. It is one of only three quantity
            // columns at 100, together with days 1 and 31.
            var  columnQty16 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_16",
                title = "16日销售量",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = "",
            };
            // Day 17 quantity: orderIndex 20 = 17 + 3, width 120, matched by amt_17; prof_17 is
            // 110.
            var  columnQty17 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_17",
                title = "17日销售量",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = "",
            };
            // Day 18 quantity: orderIndex 21 = 18 + 3, width 120, while prof_18 is 90.
            var  columnQty18 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_18",
                title = "18日销售量",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = "",
            };
            // Day 19 quantity: orderIndex 22 = 19 + 3, width 90, the same as the day 20 column
            // that follows.
            var  columnQty19 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_19",
                title = "19日销售量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = "",
            };
            // Day 20 quantity: orderIndex 23 = 20 + 3, width 90; prof_20 is 110. List position b +
            // 20.
            var  columnQty20 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_20",
                title = "20日销售量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = "",
            };
            // Day 21 quantity: orderIndex 24 = 21 + 3, width 110, equal across all three families
            // for this day.
            var  columnQty21 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_21",
                title = "21日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = "",
            };
            // Day 22 quantity: orderIndex 25 = 22 + 3. Its width of 90 is the only 90 among
            // quantity days 21 to 28.
            var  columnQty22 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_22",
                title = "22日销售量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 25,
                operId = "",
            };
            // Day 23 quantity: orderIndex 26 = 23 + 3, width 110, as are amt_23 and prof_23.
            var  columnQty23 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_23",
                title = "23日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 26,
                operId = "",
            };
            // Day 24 quantity: orderIndex 27 = 24 + 3. Its width of 110 starts a run of 110
            // through day 28 for quantity and amount.
            var  columnQty24 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_24",
                title = "24日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 27,
                operId = "",
            };
            // Day 25 quantity: orderIndex 28 = 25 + 3, width 110, against 120 for prof_25.
            var                 columnQty25 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_25",
                title = "25日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 28,
                operId = "",
            };
            // Day 26 quantity: orderIndex 29 = 26 + 3, width 110, the same as amt_26, while
            // prof_26 is 120.
            var                 columnQty26 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_26",
                title = "26日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 29,
                operId = "",
            };
            // Day 27 quantity: orderIndex 30 = 27 + 3, width 110, while prof_27 is 90.
            var                 columnQty27 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_27",
                title = "27日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 30,
                operId = "",
            };
            // Day 28 quantity: orderIndex 31 = 28 + 3, width 110. Days 29 to 31 follow with no
            // check on the month's length, so all 31 quantity columns are appended on every call.
            var                 columnQty28 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_28",
                title = "28日销售量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 31,
                operId = "",
            };
            // Day 29 quantity: orderIndex 32 = 29 + 3, width 90, matched by amt_29; prof_29 is
            // 110.
            var                 columnQty29 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_29",
                title = "29日销售量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 32,
                operId = "",
            };
            // Day 30 quantity: orderIndex 33 = 30 + 3, width 120, while prof_30 is 90.
            var                 columnQty30 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_30",
                title = "30日销售量",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 33,
                operId = "",
            };
            // Day 31 quantity: orderIndex 34 closes the quantity range 4 to 34, at list position b
            // + 31. The 31 quantity widths are eight at 90, three at 100, fourteen at 110 and six
            // at 120, summing to 720 + 300 + 1540 + 720 = 3280.
            var                 columnQty31 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "qty_31",
                title = "31日销售量",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                operId = "",
            };
            // Day 1 amount column ("1日售额", day-1 sales amount). Amount columns reuse the quantity
            // orderIndex values 4 to 34 instead of continuing after them, so qty_n and amt_n carry
            // the same orderIndex. In cols they are kept apart only by Add order, with all
            // quantities first, so amt_1 lands at b + 32 whether Retail or Distribute adds it.
            var columnAmt1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_1",
                title = "1日售额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = "",
            };
            // Day 2 amount: orderIndex 5, identical to qty_2, with the width of 120 copied from it
            // as well.
            var columnAmt2 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_2",
                title = "2日售额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = "",
            };
            // Day 3 amount: orderIndex 6 and width 120, both equal to qty_3.
            var columnAmt3 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_3",
                title = "3日售额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = "",
            };
            // Day 4 amount: orderIndex 7 and width 90, the values qty_4 uses. The two settings
            // differ only in field and title.
            var columnAmt4 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_4",
                title = "4日售额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = "",
            };
            // Day 5 amount: orderIndex 8 = 5 + 3, by the same rule as quantities, width 90.
            var columnAmt5 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_5",
                title = "5日售额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = "",
            };
            // Day 6 amount: orderIndex 9, width 110, against 90 for prof_6.
            var columnAmt6 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_6",
                title = "6日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = "",
            };
            // Day 7 amount: orderIndex 10, width 90, the same pair qty_7 carries.
            var columnAmt7 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_7",
                title = "7日售额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",
            };
            // Day 8 amount: orderIndex 11, width 110, opening the run of 110 that lasts through
            // amt_13.
            var columnAmt8 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_8",
                title = "8日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };
            // Day 9 amount: orderIndex 12 = 9 + 3, width 110.
            var columnAmt9 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_9",
                title = "9日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = "",
            };
            // Day 10 amount: orderIndex 13, width 110. From here the titles use two-digit days.
            // List position b + 41.
            var columnAmt10 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_10",
                title = "10日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = "",
            };
            // Day 11 amount: orderIndex 14, width 110, the same as qty_11 and prof_11.
            var columnAmt11 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_11",
                title = "11日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = "",
            };
            // Day 12 amount: orderIndex 15 = 12 + 3, width 110.
            var columnAmt12 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_12",
                title = "12日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
            };
            // Day 13 amount: orderIndex 16, width 110, the end of the run, while prof_13 is 120.
            var columnAmt13 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_13",
                title = "13日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = "",
            };
            // Day 14 amount: orderIndex 17, width 90, copied from qty_14.
            var columnAmt14 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_14",
                title = "14日售额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = "",
            };
            // Day 15 amount: orderIndex 18 = 15 + 3, width 120. List position b + 46.
            var columnAmt15 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_15",
                title = "15日售额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = "",
            };
            // Day 16 amount: orderIndex 19, width 100. It is one of three amount columns at 100,
            // for days 1, 16 and 31.
            var columnAmt16 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_16",
                title = "16日售额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = "",
            };
            // Day 17 amount: orderIndex 20, width 120, followed by amt_18 at the same width.
            var columnAmt17 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_17",
                title = "17日售额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = "",
            };
            // Day 18 amount: orderIndex 21 = 18 + 3, width 120.
            var columnAmt18 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_18",
                title = "18日售额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = "",
            };
            // Day 19 amount: orderIndex 22, width 90, while prof_19 is 110.
            var columnAmt19 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_19",
                title = "19日售额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = "",
            };
            // Day 20 amount: orderIndex 23, width 90, as for qty_20.
            var columnAmt20 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_20",
                title = "20日售额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = "",
            };
            // Day 21 amount: orderIndex 24 = 21 + 3, width 110.
            var columnAmt21 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_21",
                title = "21日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = "",
            };
            // Day 22 amount: orderIndex 25, width 90, while prof_22 is 110.
            var columnAmt22 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_22",
                title = "22日售额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 25,
                operId = "",
            };
            // Day 23 amount: orderIndex 26, width 110.
            var columnAmt23 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_23",
                title = "23日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 26,
                operId = "",
            };
            // Day 24 amount: orderIndex 27 = 24 + 3, width 110, the start of a run of 110 through
            // day 28.
            var columnAmt24 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_24",
                title = "24日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 27,
                operId = "",
            };
            // Day 25 amount: orderIndex 28, width 110; prof_25 is 120.
            var columnAmt25 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_25",
                title = "25日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 28,
                operId = "",
            };
            // Day 26 amount: orderIndex 29 = 26 + 3, width 110.
            var columnAmt26 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "amt_26",
                title = "26日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 29,
                operId = "",
            };
            // Day 27 amount: orderIndex 30, width 110. The deeper indentation of field here and in
            // the next few blocks is layout only.
            var columnAmt27 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                                    field = "amt_27",
                title = "27日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 30,
                operId = "",
            };
            // Day 28 amount: orderIndex 31, width 110, the last of the run.
            var columnAmt28 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                                    field = "amt_28",
                title = "28日售额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 31,
                operId = "",
            };
            // Day 29 amount: orderIndex 32 = 29 + 3, width 90.
            var columnAmt29 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                                    field = "amt_29",
                title = "29日售额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 32,
                operId = "",
            };
            // Day 30 amount: orderIndex 33, width 120.
            var columnAmt30 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                                    field = "amt_30",
                title = "30日售额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 33,
                operId = "",
            };
            // Day 31 amount: orderIndex 34, the same upper bound as qty_31, at list position b +
            // 62. Amount widths mirror quantity widths day by day, so they also sum to 3280.
            var                   columnAmt31 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                                    field = "amt_31",
                title = "31日售额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                operId = "",
            };
            // Day 1 profit column ("1日毛利", day-1 gross profit). Unlike amounts, profit orderIndex
            // continues past the quantity range as day + 34, giving 35 for day 1 and 65 for day
            // 31. Profit widths are set separately from the quantity widths; this one is 120
            // against 100 for qty_1. List position is b + 63 under Retail or Distribute with
            // Profit, but b + 32 under Profit alone.
            var columnProf1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_1",
                title = "1日毛利",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 35,
                operId = "",
            };
            // Day 2 profit: orderIndex 36 = 2 + 34, width 120.
            var columnProf2 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_2",
                title = "2日毛利",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 36,
                operId = "",
            };
            // Day 3 profit: orderIndex 37 = 3 + 34, width 90, where qty_3 and amt_3 are 120. With
            // Retail, day 3 contributes 120 + 120 + 90 = 330.
            var columnProf3 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_3",
                title = "3日毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 37,
                operId = "",
            };
            // Day 4 profit: orderIndex 38, width 90.
            var columnProf4 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_4",
                title = "4日毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 38,
                operId = "",
            };
            // Day 5 profit: orderIndex 39 = 5 + 34, width 110.
            var columnProf5 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_5",
                title = "5日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 39,
                operId = "",
            };
            // Day 6 profit: orderIndex 40, width 90.
            var columnProf6 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_6",
                title = "6日毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 40,
                operId = "",
            };
            // Day 7 profit: orderIndex 41 = 7 + 34, width 110, starting a run of 110 through
            // prof_12.
            var columnProf7 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_7",
                title = "7日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 41,
                operId = "",
            };
            // Day 8 profit: orderIndex 42, width 110.
            var columnProf8 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_8",
                title = "8日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 42,
                operId = "",
            };
            // Day 9 profit: orderIndex 43 = 9 + 34, width 110.
            var columnProf9 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_9",
                title = "9日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 43,
                operId = "",
            };
            // Day 10 profit: orderIndex 44, width 110. List position b + 72 with the amount family
            // present, or b + 41 without it.
            var columnProf10 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_10",
                title = "10日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 44,
                operId = "",
            };
            // Day 11 profit: orderIndex 45 = 11 + 34, width 110.
            var columnProf11 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_11",
                title = "11日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 45,
                operId = "",
            };
            // Day 12 profit: orderIndex 46, width 110, the end of the run.
            var columnProf12 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_12",
                title = "12日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 46,
                operId = "",
            };
            // Day 13 profit: orderIndex 47 = 13 + 34, width 120.
            var columnProf13 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_13",
                title = "13日毛利",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 47,
                operId = "",
            };
            // Day 14 profit: orderIndex 48, width 120, although qty_14 and amt_14 are 90.
            var columnProf14 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_14",
                title = "14日毛利",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 48,
                operId = "",
            };
            // Day 15 profit: orderIndex 49 = 15 + 34, width 90.
            var columnProf15 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_15",
                title = "15日毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 49,
                operId = "",
            };
            // Day 16 profit: orderIndex 50, width 90. No profit column uses 100.
            var columnProf16 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_16",
                title = "16日毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 50,
                operId = "",
            };
            // Day 17 profit: orderIndex 51 = 17 + 34, width 110.
            var columnProf17 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_17",
                title = "17日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 51,
                operId = "",
            };
            // Day 18 profit: orderIndex 52, width 90.
            var columnProf18 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_18",
                title = "18日毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 52,
                operId = "",
            };
            // Day 19 profit: orderIndex 53 = 19 + 34, width 110, beginning a run of 110 through
            // prof_24.
            var columnProf19 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_19",
                title = "19日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 53,
                operId = "",
            };
            // Day 20 profit: orderIndex 54, width 110.
            var columnProf20 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_20",
                title = "20日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 54,
                operId = "",
            };
            // Day 21 profit: orderIndex 55 = 21 + 34, width 110.
            var columnProf21 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_21",
                title = "21日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 55,
                operId = "",
            };
            // Day 22 profit: orderIndex 56, width 110.
            var columnProf22 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_22",
                title = "22日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 56,
                operId = "",
            };
            // Day 23 profit: orderIndex 57 = 23 + 34, width 110.
            var columnProf23 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_23",
                title = "23日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 57,
                operId = "",
            };
            // Day 24 profit: orderIndex 58, width 110, the end of the run.
            var columnProf24 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_24",
                title = "24日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 58,
                operId = "",
            };
            // Day 25 profit: orderIndex 59 = 25 + 34, width 120.
            var columnProf25 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_25",
                title = "25日毛利",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 59,
                operId = "",
            };
            // Day 26 profit: orderIndex 60, width 120.
            var columnProf26 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_26",
                title = "26日毛利",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 60,
                operId = "",
            };
            // Day 27 profit: orderIndex 61 = 27 + 34, width 90.
            var columnProf27 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_27",
                title = "27日毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 61,
                operId = "",
            };
            // Day 28 profit: orderIndex 62, width 90.
            var columnProf28 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_28",
                title = "28日毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 62,
                operId = "",
            };
            // Day 29 profit: orderIndex 63 = 29 + 34, width 110.
            var columnProf29 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_29",
                title = "29日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 63,
                operId = "",
            };
            // Day 30 profit: orderIndex 64, width 90.
            var columnProf30 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_30",
                title = "30日毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 64,
                operId = "",
            };
            // Day 31 profit: orderIndex 65 closes the range 35 to 65. Profit widths are six at
            // 120, nine at 90 and sixteen at 110, summing to 720 + 810 + 1760 = 3290. With the
            // amount family present it lands at b + 93, otherwise at b + 62.
            var columnProf31 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisBranch",
                field = "prof_31",
                title = "31日毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 65,
                operId = "",
            };
            // Looked up once, after every column object exists, with the same operId the base
            // override received. It is consulted up to three times below through Contains. The
            // three checks are separate membership tests, and each combination of Retail,
            // Distribute and Profit is handled by the branches that follow.
            var priceRights = opgService.GetPriceRights(operId);
            // Quantity columns are appended before any rights check, so every operator gets them
            // in day order 1 to 31, including one whose rights contain none of the three types.
            cols.Add(columnQty1);
            cols.Add(columnQty2);
            cols.Add(columnQty3);
            cols.Add(columnQty4);
            cols.Add(columnQty5);
            cols.Add(columnQty6);
            cols.Add(columnQty7);
            cols.Add(columnQty8);
            cols.Add(columnQty9);
            cols.Add(columnQty10);
            cols.Add(columnQty11);
            cols.Add(columnQty12);
            cols.Add(columnQty13);
            cols.Add(columnQty14);
            cols.Add(columnQty15);
            cols.Add(columnQty16);
            cols.Add(columnQty17);
            cols.Add(columnQty18);
            cols.Add(columnQty19);
            cols.Add(columnQty20);
            cols.Add(columnQty21);
            cols.Add(columnQty22);
            cols.Add(columnQty23);
            cols.Add(columnQty24);
            cols.Add(columnQty25);
            cols.Add(columnQty26);
            cols.Add(columnQty27);
            cols.Add(columnQty28);
            cols.Add(columnQty29);
            cols.Add(columnQty30);
            cols.Add(columnQty31);
            // Retail covers both amounts and profits. It appends the amount family and then the
            // profit family, and its return skips the Distribute and Profit checks. Without that
            // return, an operator holding Retail together with Distribute or Profit would have the
            // same column objects appended a second time.
            if (priceRights.Contains(PriceGrantType.Retail))
            {
                // Amount columns for days 1 to 31 follow the quantities, so list positions run
                // qty_1 to qty_31, then amt_1 to amt_31, even though their orderIndex values
                // coincide.
                cols.Add(columnAmt1);
                cols.Add(columnAmt2);
                cols.Add(columnAmt3);
                cols.Add(columnAmt4);
                cols.Add(columnAmt5);
                cols.Add(columnAmt6);
                cols.Add(columnAmt7);
                cols.Add(columnAmt8);
                cols.Add(columnAmt9);
                cols.Add(columnAmt10);
                cols.Add(columnAmt11);
                cols.Add(columnAmt12);
                cols.Add(columnAmt13);
                cols.Add(columnAmt14);
                cols.Add(columnAmt15);
                cols.Add(columnAmt16);

                // Second half of the amount family, continuing day order from 17 to 31.
                cols.Add(columnAmt17);
                cols.Add(columnAmt18);
                cols.Add(columnAmt19);
                cols.Add(columnAmt20);
                cols.Add(columnAmt21);
                cols.Add(columnAmt22);
                cols.Add(columnAmt23);
                cols.Add(columnAmt24);
                cols.Add(columnAmt25);
                cols.Add(columnAmt26);
                cols.Add(columnAmt27);
                cols.Add(columnAmt28);
                cols.Add(columnAmt29);
                cols.Add(columnAmt30);
                cols.Add(columnAmt31);
                // In this branch the profit columns come after all amounts, matching their higher
                // orderIndex range 35 to 65, so list order and orderIndex order agree for them.
                cols.Add(columnProf1);
                cols.Add(columnProf2);

                cols.Add(columnProf3);
                cols.Add(columnProf4);
                cols.Add(columnProf5);
                cols.Add(columnProf6);
                cols.Add(columnProf7);
                cols.Add(columnProf8);
                cols.Add(columnProf9);
                cols.Add(columnProf10);
                cols.Add(columnProf11);
                cols.Add(columnProf12);
                cols.Add(columnProf13);
                cols.Add(columnProf14);
                cols.Add(columnProf15);
                cols.Add(columnProf16);
                cols.Add(columnProf17);
                cols.Add(columnProf18);
                cols.Add(columnProf19);
                cols.Add(columnProf20);
                cols.Add(columnProf21);
                cols.Add(columnProf22);
                cols.Add(columnProf23);
                cols.Add(columnProf24);
                cols.Add(columnProf25);
                cols.Add(columnProf26);
                cols.Add(columnProf27);
                cols.Add(columnProf28);
                cols.Add(columnProf29);
                cols.Add(columnProf30);
                cols.Add(columnProf31);
                // Ends the method after 93 columns have been appended here, 31 of each family,
                // whatever else priceRights holds.
                return;
            }
            // Reached only without Retail. Distribute grants the amount family alone, with no
            // return, so control falls through to the Profit check. An operator holding both gets
            // amounts followed by profits, the same order the Retail branch produces.
            if (priceRights.Contains(PriceGrantType.Distribute))
            {
                // The same 31 amount objects as in the Retail branch, in the same order. Only one
                // of the two blocks can run in a single call.
                cols.Add(columnAmt1);
                cols.Add(columnAmt2);
                cols.Add(columnAmt3);
                cols.Add(columnAmt4);
                cols.Add(columnAmt5);
                cols.Add(columnAmt6);
                cols.Add(columnAmt7);
                cols.Add(columnAmt8);
                cols.Add(columnAmt9);
                cols.Add(columnAmt10);
                cols.Add(columnAmt11);
                cols.Add(columnAmt12);
                cols.Add(columnAmt13);
                cols.Add(columnAmt14);
                cols.Add(columnAmt15);
                cols.Add(columnAmt16);

                cols.Add(columnAmt17);
                cols.Add(columnAmt18);
                cols.Add(columnAmt19);
                cols.Add(columnAmt20);
                cols.Add(columnAmt21);
                cols.Add(columnAmt22);
                cols.Add(columnAmt23);
                cols.Add(columnAmt24);
                cols.Add(columnAmt25);
                cols.Add(columnAmt26);
                cols.Add(columnAmt27);
                cols.Add(columnAmt28);
                cols.Add(columnAmt29);
                cols.Add(columnAmt30);
                cols.Add(columnAmt31);
            }
            // Checked separately from Distribute. With Profit but no Distribute, the profit
            // columns follow directly after the quantities, giving 62 appended columns and no
            // amount columns.
            if (priceRights.Contains(PriceGrantType.Profit))
            {
                // The same 31 profit objects and order as in the Retail branch. After this block
                // the method ends with no further checks.
                cols.Add(columnProf1);
                cols.Add(columnProf2);

                cols.Add(columnProf3);
                cols.Add(columnProf4);
                cols.Add(columnProf5);
                cols.Add(columnProf6);
                cols.Add(columnProf7);
                cols.Add(columnProf8);
                cols.Add(columnProf9);
                cols.Add(columnProf10);
                cols.Add(columnProf11);
                cols.Add(columnProf12);
                cols.Add(columnProf13);
                cols.Add(columnProf14);
                cols.Add(columnProf15);
                cols.Add(columnProf16);
                cols.Add(columnProf17);
                cols.Add(columnProf18);
                cols.Add(columnProf19);
                cols.Add(columnProf20);
                cols.Add(columnProf21);
                cols.Add(columnProf22);
                cols.Add(columnProf23);
                cols.Add(columnProf24);
                cols.Add(columnProf25);
                cols.Add(columnProf26);
                cols.Add(columnProf27);
                cols.Add(columnProf28);
                cols.Add(columnProf29);
                cols.Add(columnProf30);
                cols.Add(columnProf31);
            }
        }
    }
}
