/*
 * Builds the per-day column set for a sales-by-day analysis grid and trims it by the operator's
 * price rights. The override first lets the base class process the incoming list, then reads the
 * operator's price rights through OperGrantService. It appends 31 daily quantity columns to the
 * caller's list unconditionally. It builds 31 daily sales-amount columns and 31 daily gross-profit
 * columns in two local lists, and appends one, both or neither of them depending on which price
 * rights are present. The caller's list is changed in place and nothing is returned.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Grid column controller whose only behaviour beyond BaseGridColumnCtrl is the override below,
    /// which appends report columns after the inherited handling has run.
    /// </summary>
    public class RptSalesDayAnalysisClassGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols in place: each column it creates goes on the end, after whatever the list
        /// held when passed in. No existing entry is removed or checked for a matching field, so
        /// running it twice on one list appends every day column twice. With no matching right it
        /// adds 31 columns. With only the purchase-price right, or only the retail-price right, it
        /// adds 62. With the cost-price right, or with both of the other two, it adds 93.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs the inherited handling first, while cols still holds only what the caller
            // passed; none of the day columns created below is in the list at the time of this
            // call.
            base.DealColumnsWithOperRights(operId, cols);

            // A new service instance is created on every call and is used only for the rights
            // lookup on the next line.
            var operGrantService = new OperGrantService();

            // The rights are read once, before any column is built, and this single result drives
            // all three checks at the end, so the outcome cannot change partway through a call.
            var rights = operGrantService.GetPriceRights(operId);

            // Holds the sales-amount columns until the rights check decides whether they reach
            // cols; it is filled even when the operator will not see them, and is then simply
            // dropped at return.
            var amtCols = new List<t_sys_grid_column_setting>();
            // Same role for the gross-profit columns; its entries carry orderIndex 33 to 63,
            // continuing after 32, the highest value any quantity or amount column uses.
            var profCols = new List<t_sys_grid_column_setting>();

            // Quantity columns all follow one pattern: field qty_n, title n日销售量 (day n sales
            // quantity), orderIndex n + 1, and identical alignment, formatter and string flags;
            // only width varies. Day 1 therefore gets orderIndex 2. These go straight into cols,
            // so every operator sees them whatever their price rights.
            var colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 2,
                operId = ""
            };
            // The quantity columns are added to cols itself rather than a staging list, so this
            // Add is independent of any rights check.
            cols.Add(colDetail);

            // Reassigning colDetail to a fresh object leaves the entry just added untouched: cols
            // keeps its reference to the day 1 object, and this is a separate instance. Day 2
            // gives orderIndex 2 + 1 = 3.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 3,
                operId = ""
            };
            // cols now holds two more entries than it did after the base call.
            cols.Add(colDetail);

            // Day 3: orderIndex is 3 + 1 = 4, keeping each quantity column one step above its day
            // number.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 4,
                operId = ""
            };
            // Growth since the base call is three entries; insertion order and orderIndex agree
            // within this group.
            cols.Add(colDetail);

            // Day 4 gives orderIndex 5; only width differs from the shared settings, so a change
            // to alignment or flags has to be repeated in every block to keep the group uniform.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 5,
                operId = ""
            };
            // Four quantity columns appended, each a distinct object.
            cols.Add(colDetail);

            // Day 5: orderIndex 5 + 1 = 6.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 6,
                operId = ""
            };
            // The fifth Add; the nth quantity Add always carries orderIndex n + 1, here 6.
            cols.Add(colDetail);

            // Day 6 maps to orderIndex 7; the title embeds the same day number as the field
            // suffix, so changing one without the other would make the header name a different day
            // from the field it labels.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 7,
                operId = ""
            };
            // Six quantity columns now follow the base-processed entries.
            cols.Add(colDetail);

            // Day 7: 7 + 1 = 8.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 8,
                operId = ""
            };
            // Seven entries appended so far.
            cols.Add(colDetail);

            // Day 8 gives orderIndex 9; the field name qty_8 and the title 8日销售量 share the day
            // number.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 9,
                operId = ""
            };
            // Eight quantity columns in cols.
            cols.Add(colDetail);

            // Day 9: orderIndex 10, the first quantity column with a two-digit orderIndex.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 10,
                operId = ""
            };
            // Nine entries appended.
            cols.Add(colDetail);

            // Day 10: orderIndex 11; from here the field suffix itself has two digits, as in
            // qty_10.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 11,
                operId = ""
            };
            // Ten quantity columns in place.
            cols.Add(colDetail);

            // Day 11: 11 + 1 = 12.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 12,
                operId = ""
            };
            // Eleven entries appended since the base call.
            cols.Add(colDetail);

            // Day 12: orderIndex 13.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 13,
                operId = ""
            };
            // Twelve quantity columns now in cols.
            cols.Add(colDetail);

            // Day 13: orderIndex 14.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 14,
                operId = ""
            };
            // Thirteen entries appended.
            cols.Add(colDetail);

            // Day 14: orderIndex 15, still day + 1 with no gaps.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 15,
                operId = ""
            };
            // Fourteen quantity columns in place.
            cols.Add(colDetail);

            // Day 15: orderIndex 16; the halfway point of the 31 quantity columns.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 16,
                operId = ""
            };
            // Fifteen entries appended.
            cols.Add(colDetail);

            // Day 16: 16 + 1 = 17.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 17,
                operId = ""
            };
            // Sixteen quantity columns now in cols.
            cols.Add(colDetail);

            // Day 17: orderIndex 18.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 18,
                operId = ""
            };
            // Seventeen entries appended.
            cols.Add(colDetail);

            // Day 18: orderIndex 19.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 19,
                operId = ""
            };
            // Eighteen quantity columns in place.
            cols.Add(colDetail);

            // Day 19: orderIndex 20.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 20,
                operId = ""
            };
            // Nineteen entries appended.
            cols.Add(colDetail);

            // Day 20: orderIndex 21.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 21,
                operId = ""
            };
            // Twenty quantity columns now in cols.
            cols.Add(colDetail);

            // Day 21: orderIndex 22.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 22,
                operId = ""
            };
            // Twenty-one entries appended.
            cols.Add(colDetail);

            // Day 22: 22 + 1 = 23.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 23,
                operId = ""
            };
            // Twenty-two quantity columns in place.
            cols.Add(colDetail);

            // Day 23: orderIndex 24.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 24,
                operId = ""
            };
            // Twenty-three entries appended.
            cols.Add(colDetail);

            // Day 24: orderIndex 25.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 25,
                operId = ""
            };
            // Twenty-four quantity columns now in cols.
            cols.Add(colDetail);

            // Day 25: orderIndex 26.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 26,
                operId = ""
            };
            // Twenty-five entries appended.
            cols.Add(colDetail);

            // Day 26: orderIndex 27.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 27,
                operId = ""
            };
            // Twenty-six quantity columns in place.
            cols.Add(colDetail);

            // Day 27: orderIndex 28.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 28,
                operId = ""
            };
            // Twenty-seven entries appended.
            cols.Add(colDetail);

            // Day 28: orderIndex 29.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 29,
                operId = ""
            };
            // Twenty-eight quantity columns now in cols.
            cols.Add(colDetail);

            // Day 29: orderIndex 30. Days 29 to 31 are added unconditionally; nothing here reads a
            // date or month length, so a 28-day month still gets qty_29 to qty_31.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 30,
                operId = ""
            };
            // Twenty-nine entries appended.
            cols.Add(colDetail);

            // Day 30: orderIndex 31.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 31,
                operId = ""
            };
            // Thirty quantity columns in place.
            cols.Add(colDetail);

            // Day 31, the last quantity column: 31 + 1 = 32, the highest orderIndex in this group.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 32,
                operId = ""
            };
            // All 31 quantity columns are now in cols; whatever the rights turn out to be, these
            // stay.
            cols.Add(colDetail);

            // Amount columns repeat the quantity pattern with field amt_n and title n日售额 (day n
            // sales amount), including orderIndex n + 1. So amt_1 carries 2 just as qty_1 does,
            // and each value from 2 to 32 appears once in each group. They go into amtCols, not
            // cols.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 2,
                operId = ""
            };
            // Staged only; if the operator has neither the cost-price nor the purchase-price
            // right, this object never reaches cols.
            amtCols.Add(colDetail);

            // Amount day 2: orderIndex 3, equal to qty_2's.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 3,
                operId = ""
            };
            // amtCols holds two entries.
            amtCols.Add(colDetail);

            // Amount day 3: orderIndex 4.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 4,
                operId = ""
            };
            // Three amount columns staged.
            amtCols.Add(colDetail);

            // Amount day 4: orderIndex 5; its width matches qty_4's in this block.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 5,
                operId = ""
            };
            // Four staged.
            amtCols.Add(colDetail);

            // Amount day 5: orderIndex 6.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 6,
                operId = ""
            };
            // Five amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 6: orderIndex 7.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 7,
                operId = ""
            };
            // Six staged.
            amtCols.Add(colDetail);

            // Amount day 7: 7 + 1 = 8.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 8,
                operId = ""
            };
            // Seven amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 8: orderIndex 9.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 9,
                operId = ""
            };
            // Eight staged.
            amtCols.Add(colDetail);

            // Amount day 9: orderIndex 10.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 10,
                operId = ""
            };
            // Nine amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 10: orderIndex 11.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 11,
                operId = ""
            };
            // Ten staged.
            amtCols.Add(colDetail);

            // Amount day 11: orderIndex 12.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 12,
                operId = ""
            };
            // Eleven amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 12: orderIndex 13.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 13,
                operId = ""
            };
            // Twelve staged.
            amtCols.Add(colDetail);

            // Amount day 13: orderIndex 14.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 14,
                operId = ""
            };
            // Thirteen amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 14: orderIndex 15.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 15,
                operId = ""
            };
            // Fourteen staged.
            amtCols.Add(colDetail);

            // Amount day 15: orderIndex 16.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 16,
                operId = ""
            };
            // Fifteen amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 16: 16 + 1 = 17.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 17,
                operId = ""
            };
            // Sixteen staged.
            amtCols.Add(colDetail);

            // Amount day 17: orderIndex 18.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 18,
                operId = ""
            };
            // Seventeen amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 18: orderIndex 19.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 19,
                operId = ""
            };
            // Eighteen staged.
            amtCols.Add(colDetail);

            // Amount day 19: orderIndex 20.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 20,
                operId = ""
            };
            // Nineteen amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 20: orderIndex 21.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 21,
                operId = ""
            };
            // Twenty staged.
            amtCols.Add(colDetail);

            // Amount day 21: orderIndex 22.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 22,
                operId = ""
            };
            // Twenty-one amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 22: orderIndex 23.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 23,
                operId = ""
            };
            // Twenty-two staged.
            amtCols.Add(colDetail);

            // Amount day 23: orderIndex 24.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 24,
                operId = ""
            };
            // Twenty-three amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 24: orderIndex 25.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 25,
                operId = ""
            };
            // Twenty-four staged.
            amtCols.Add(colDetail);

            // Amount day 25: orderIndex 26.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 26,
                operId = ""
            };
            // Twenty-five amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 26: orderIndex 27.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 27,
                operId = ""
            };
            // Twenty-six staged.
            amtCols.Add(colDetail);

            // Amount day 27: orderIndex 28.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 28,
                operId = ""
            };
            // Twenty-seven amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 28: orderIndex 29.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 29,
                operId = ""
            };
            // Twenty-eight staged.
            amtCols.Add(colDetail);

            // Amount day 29: orderIndex 30; like the quantity group, days 29 to 31 are always
            // built.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 30,
                operId = ""
            };
            // Twenty-nine amount columns in amtCols.
            amtCols.Add(colDetail);

            // Amount day 30: orderIndex 31.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 31,
                operId = ""
            };
            // Thirty staged.
            amtCols.Add(colDetail);

            // Amount day 31: orderIndex 32, the last value shared with the quantity group.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 32,
                operId = ""
            };
            // amtCols is complete with 31 entries; it is appended as a whole or not at all, never
            // in part.
            amtCols.Add(colDetail);

            // Profit columns use field prof_n and title n日毛利 (day n gross profit) with orderIndex
            // n + 32, so day 1 gets 33 and day 31 gets 63, values no quantity or amount column
            // uses. Their widths follow a different sequence from the other two groups.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 33,
                operId = ""
            };
            // Staged in profCols; it reaches cols only with the cost-price or retail-price right.
            profCols.Add(colDetail);

            // Profit day 2: 2 + 32 = 34.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 34,
                operId = ""
            };
            // Two profit columns staged.
            profCols.Add(colDetail);

            // Profit day 3: orderIndex 35.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 35,
                operId = ""
            };
            // Three staged.
            profCols.Add(colDetail);

            // Profit day 4: orderIndex 36.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 36,
                operId = ""
            };
            // Four profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 5: orderIndex 37.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 37,
                operId = ""
            };
            // Five staged.
            profCols.Add(colDetail);

            // Profit day 6: orderIndex 38.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 38,
                operId = ""
            };
            // Six profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 7: orderIndex 39.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 39,
                operId = ""
            };
            // Seven staged.
            profCols.Add(colDetail);

            // Profit day 8: orderIndex 40.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 40,
                operId = ""
            };
            // Eight profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 9: orderIndex 41.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 41,
                operId = ""
            };
            // Nine staged.
            profCols.Add(colDetail);

            // Profit day 10: 10 + 32 = 42.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 42,
                operId = ""
            };
            // Ten profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 11: orderIndex 43.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 43,
                operId = ""
            };
            // Eleven staged.
            profCols.Add(colDetail);

            // Profit day 12: orderIndex 44.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 44,
                operId = ""
            };
            // Twelve profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 13: orderIndex 45.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 45,
                operId = ""
            };
            // Thirteen staged.
            profCols.Add(colDetail);

            // Profit day 14: orderIndex 46.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 46,
                operId = ""
            };
            // Fourteen profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 15: orderIndex 47.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 47,
                operId = ""
            };
            // Fifteen staged.
            profCols.Add(colDetail);

            // Profit day 16: orderIndex 48.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 48,
                operId = ""
            };
            // Sixteen profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 17: orderIndex 49.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 49,
                operId = ""
            };
            // Seventeen staged.
            profCols.Add(colDetail);

            // Profit day 18: orderIndex 50.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 50,
                operId = ""
            };
            // Eighteen profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 19: orderIndex 51.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 51,
                operId = ""
            };
            // Nineteen staged.
            profCols.Add(colDetail);

            // Profit day 20: 20 + 32 = 52.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 52,
                operId = ""
            };
            // Twenty profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 21: orderIndex 53.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 53,
                operId = ""
            };
            // Twenty-one staged.
            profCols.Add(colDetail);

            // Profit day 22: orderIndex 54.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 54,
                operId = ""
            };
            // Twenty-two profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 23: orderIndex 55.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 55,
                operId = ""
            };
            // Twenty-three staged.
            profCols.Add(colDetail);

            // Profit day 24: orderIndex 56.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 56,
                operId = ""
            };
            // Twenty-four profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 25: orderIndex 57.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 57,
                operId = ""
            };
            // Twenty-five staged.
            profCols.Add(colDetail);

            // Profit day 26: orderIndex 58.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 58,
                operId = ""
            };
            // Twenty-six profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 27: orderIndex 59.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 59,
                operId = ""
            };
            // Twenty-seven staged.
            profCols.Add(colDetail);

            // Profit day 28: orderIndex 60.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 60,
                operId = ""
            };
            // Twenty-eight profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 29: orderIndex 61; built regardless of month length, as in the other
            // groups.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 61,
                operId = ""
            };
            // Twenty-nine staged.
            profCols.Add(colDetail);

            // Profit day 30: orderIndex 62.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 62,
                operId = ""
            };
            // Thirty profit columns in profCols.
            profCols.Add(colDetail);

            // Profit day 31: 31 + 32 = 63, the highest orderIndex produced anywhere in this
            // method.
            colDetail = new t_sys_grid_column_setting()
            {
                flag = "RptSalesDayAnalysisClass",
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
                orderIndex = 63,
                operId = ""
            };
            // profCols is complete with 31 entries; from here only the rights decide which staged
            // lists are appended.
            profCols.Add(colDetail);

            // The cost-price right is checked first and decides on its own: both staged lists are
            // appended, amounts then profits, so the new tail of cols reads qty_1..qty_31,
            // amt_1..amt_31, prof_1..prof_31.
            if (rights.Contains(PriceGrantType.成本价))
            {
                // Amounts go in before profits, matching the order the two separate checks below
                // would produce.
                cols.AddRange(amtCols);
                // After this, cols has grown by 93 entries since the base call.
                cols.AddRange(profCols);
                // The early return keeps the two checks below from appending the same lists again
                // when the rights also include the purchase-price or retail-price right. Without
                // it, an operator with both cost price and purchase price would get 124 new
                // columns, with amt_1 to amt_31 twice.
                return;
            }
            // Reached only without the cost-price right. This check and the next are separate ifs,
            // not else-if, so both can apply; if neither matches, only the 31 quantity columns
            // remain and both staged lists are dropped.
            if (rights.Contains(PriceGrantType.进货价))
            {
                // With the purchase-price right alone, cols gains 62 columns: the quantities
                // followed by the amounts.
                cols.AddRange(amtCols);
            }
            // The retail-price right brings in the profit columns. When the purchase-price right
            // is also present, amounts were appended first, giving the same 93-column order as the
            // cost-price branch.
            if (rights.Contains(PriceGrantType.零售价))
            {
                // With the retail-price right alone, cols gains qty_1..qty_31 followed directly by
                // prof_1..prof_31, whose orderIndex values continue from 32 to 33 with no amount
                // columns in between.
                cols.AddRange(profCols);
            }
        }
    }
}
