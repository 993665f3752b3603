/*
 * Builds the per-day column settings for a daily sales analysis grid and appends them to the
 * caller's list, according to the operator's price rights. The method first passes the list to the
 * base class. It then asks OperGrantService for the operator's price grant types and creates 93
 * column objects: 31 quantity, 31 sales-amount and 31 gross-profit columns, one of each for days 1
 * to 31. The quantity block is always appended. Whether the amount and profit blocks are appended
 * depends on which grant types are in the list. Nothing is returned, so the caller sees the result
 * through the same cols list, which is changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 1日：1日销售分析
    /// </summary>
    public class RptSalesDayAnalysisItemGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// cols must be non-null because Add is called on it directly. Entries are appended, never
        /// replaced, so calling this twice on one list adds the day columns twice. Added counts by
        /// grant: AdmaxMaxView gives 93 (quantity, amount, profit). AdmaxPriceView alone gives 62
        /// (quantity, amount). AdmaxPurchasePriceView alone gives 62 (quantity, profit). Both
        /// single rights give 93, in the same order as AdmaxMaxView. No matching grant gives 31.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //商品当前分店操作员是否有看售价、进货价和库存的权限
            base.DealColumnsWithOperRights(operId, cols);

            // A new service instance is created on each call, and this class keeps no state
            // between calls, so each result depends only on operId and on what the service returns
            // at that moment.
            var grantSvc = new OperGrantService();
            // The grant list is read once here and then checked by three Contains calls further
            // down. Contains is called on it directly, so the code expects a non-null list. The
            // element type is written with its full Domain.Admin.Contract path because only the
            // Implement namespace is imported.
            List<Domain.Admin.Contract.PriceGrantType> lstTypes = grantSvc.GetPriceRights(operId);
            #region 1日--31日销售量列
            // Day 1 quantity column, bound to qty_1. Quantity columns use orderIndex = day + 3, so
            // this one gets 4 and day 31 gets 34. sortable, hidden, checkbox and isPrint hold the
            // text "0" or "1", not booleans. editor and styler are empty strings. operId is left
            // empty instead of taking the method's operId argument. Quantities use the same
            // "amount" formatter as the money columns.
            var old_column1 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 2 quantity: 2 + 3 gives orderIndex 5. It is the second entry this method adds,
            // right after day 1, for every operator.
            var old_column2 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 3 quantity: orderIndex 6 (3 + 3). It is added third, before any permission test
            // runs.
            var old_column3 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 4 quantity: orderIndex 7. Widths are written into each column separately (90 to
            // 120 across this file) rather than taken from a shared value, so editing one width
            // leaves the others unchanged.
            var old_column4 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 5 quantity: 5 + 3 = 8. It is the fifth added entry, and it is added for every
            // operator.
            var old_column5 = new t_sys_grid_column_setting
             {

                 flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 6 quantity, orderIndex 9. Like every quantity object, it is appended whatever
            // the grant list holds.
            var old_column6 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 7 quantity: 7 + 3 = 10. It sits at added position 7, so the list position equals
            // the day number throughout the quantity block.
            var old_column7 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 8 quantity: orderIndex 11, added eighth.
            var old_column8 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 9 quantity: 9 + 3 = 12. It uses the same flag string as all 93 column objects
            // here, so every one of them shares the "RptSalesDayAnalysisBranch" flag.
            var old_column9 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 10 quantity: orderIndex 13, bound to qty_10. The day number appears in field,
            // title and variable name, and all three must change together if the numbering
            // changes.
            var old_column10 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 11 quantity: 11 + 3 = 14, added at position 11.
            var old_column11 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 12 quantity: orderIndex 15. It is added unconditionally, like days 1 to 31 of
            // this block.
            var old_column12 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 13 quantity: 13 + 3 = 16, position 13 among the added entries.
            var old_column13 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 14 quantity: orderIndex 17, added fourteenth.
            var old_column14 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 15 quantity: 15 + 3 = 18. It is halfway through the month block, and the day + 3
            // rule still holds.
            var old_column15 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 16 quantity: orderIndex 19, position 16.
            var old_column16 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 17 quantity: 17 + 3 = 20, added for every operator.
            var old_column17 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 18 quantity: orderIndex 21, added at position 18.
            var old_column18 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 19 quantity: 19 + 3 = 22.
            var old_column19 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 20 quantity: orderIndex 23, position 20 in the added sequence.
            var old_column20 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 21 quantity: 21 + 3 = 24.
            var old_column21 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 22 quantity: orderIndex 25, added twenty-second.
            var old_column22 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 23 quantity: 23 + 3 = 26, position 23.
            var old_column23 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 24 quantity: orderIndex 27.
            var old_column24 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 25 quantity: 25 + 3 = 28, added at position 25.
            var old_column25 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 26 quantity: orderIndex 29.
            var old_column26 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 27 quantity: 27 + 3 = 30, position 27.
            var old_column27 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 28 quantity: orderIndex 31. Every report gets the 28th-day column; days 29 to 31
            // below are also always added, whatever the month's length.
            var old_column28 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 29 quantity: 29 + 3 = 32. No month check is made here, so this column is added
            // unconditionally.
            var old_column29 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 30 quantity: orderIndex 33, position 30.
            var old_column30 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 31 quantity: 31 + 3 = 34. This is the highest orderIndex in the quantity block
            // and the last entry added for every operator.
            var old_column31 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            #endregion

            #region 1日--31日销售额
            // Day 1 sales-amount column, bound to amt_1. The amount block uses the same day + 3
            // rule as the quantity block, so its orderIndex values also run from 4 to 34. The
            // object is built on every call, but it only reaches cols when the grant list holds
            // AdmaxMaxView or AdmaxPriceView.
            var old_amt_col1 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 2 amount: 2 + 3 = 5. When added, it sits at position 33 (31 + 2), right after
            // day 1's amount.
            var old_amt_col2 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 3 amount: orderIndex 6. It is added at position 34 under either granting right.
            var old_amt_col3 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 4 amount: 4 + 3 = 7, position 35 when shown.
            var old_amt_col4 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 5 amount: orderIndex 8, added at 31 + 5 = 36.
            var old_amt_col5 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 6 amount: 6 + 3 = 9. It is omitted entirely for an operator who holds only
            // AdmaxPurchasePriceView.
            var old_amt_col6 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 7 amount: orderIndex 10, position 38 when added.
            var old_amt_col7 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 8 amount: 8 + 3 = 11, position 39.
            var old_amt_col8 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 9 amount: orderIndex 12, added at 40.
            var old_amt_col9 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 10 amount: 10 + 3 = 13, position 41.
            var old_amt_col10 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 11 amount: orderIndex 14. Both granting branches add the same instance, but the
            // early return means it is added once at most.
            var old_amt_col11 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 12 amount: 12 + 3 = 15, position 43.
            var old_amt_col12 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 13 amount: orderIndex 16, position 44.
            var old_amt_col13 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 14 amount: 14 + 3 = 17, added at 45.
            var old_amt_col14 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 15 amount: orderIndex 18, position 46.
            var old_amt_col15 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 16 amount: 16 + 3 = 19, position 47.
            var old_amt_col16 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 17 amount: orderIndex 20, added at 48.
            var old_amt_col17 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 18 amount: 18 + 3 = 21, position 49.
            var old_amt_col18 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 19 amount: orderIndex 22, position 50.
            var old_amt_col19 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 20 amount: 20 + 3 = 23, added at 51.
            var old_amt_col20 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 21 amount: orderIndex 24, position 52.
            var old_amt_col21 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 22 amount: 22 + 3 = 25, position 53.
            var old_amt_col22 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 23 amount: orderIndex 26, added at 54.
            var old_amt_col23 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 24 amount: 24 + 3 = 27, position 55.
            var old_amt_col24 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 25 amount: orderIndex 28, position 56.
            var old_amt_col25 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 26 amount: 26 + 3 = 29, added at 57.
            var old_amt_col26 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 27 amount: orderIndex 30, position 58.
            var old_amt_col27 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 28 amount: 28 + 3 = 31, position 59.
            var old_amt_col28 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 29 amount: orderIndex 32, added at 60.
            var old_amt_col29 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 30 amount: 30 + 3 = 33, position 61.
            var old_amt_col30 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 31 amount: orderIndex 34, the last amount entry at position 62. After it, 62
            // entries have been added in any branch that shows amounts.
            var old_amt_col31 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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

            //1日--31日毛利
            var old_prof_col1 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 2 gross-profit column. Profit columns use orderIndex = day + 34, so day 1 above
            // gets 35, this one 36, and day 31 gets 65. They reach cols only under AdmaxMaxView or
            // AdmaxPurchasePriceView. Their list position depends on whether amounts were added
            // first.
            var old_prof_col2 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 3 profit: 3 + 34 = 37. It is added at position 65 (62 + 3) when amounts precede
            // it, or 34 (31 + 3) when only AdmaxPurchasePriceView applies.
            var old_prof_col3 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 4 profit: orderIndex 38. Its position is 66 with amounts, or 35 without.
            var old_prof_col4 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 5 profit: 5 + 34 = 39. Its position is 67 with amounts, or 36 without.
            var old_prof_col5 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 6 profit: orderIndex 40. Its position is 68 or 37.
            var old_prof_col6 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 7 profit: 7 + 34 = 41. Its position is 69 with amounts, or 38 with the purchase
            // right only.
            var old_prof_col7 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 8 profit: orderIndex 42. Its position is 70 or 39.
            var old_prof_col8 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 9 profit: 9 + 34 = 43. Its position is 71 or 40.
            var old_prof_col9 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 10 profit: orderIndex 44. It is omitted for an operator holding only
            // AdmaxPriceView.
            var old_prof_col10 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 11 profit: 11 + 34 = 45. Its position is 73 or 42.
            var old_prof_col11 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 12 profit: orderIndex 46. Its position is 74 with amounts, or 43 without.
            var old_prof_col12 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 13 profit: 13 + 34 = 47. Its position is 75 or 44.
            var old_prof_col13 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 14 profit: orderIndex 48. Its position is 76 or 45.
            var old_prof_col14 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 15 profit: 15 + 34 = 49. Its position is 77 or 46.
            var old_prof_col15 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 16 profit: orderIndex 50. Its position is 78 with amounts, or 47 without.
            var old_prof_col16 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 17 profit: 17 + 34 = 51. Its position is 79 or 48.
            var old_prof_col17 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 18 profit: orderIndex 52. Its position is 80 or 49.
            var old_prof_col18 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 19 profit: 19 + 34 = 53. Its position is 81 or 50.
            var old_prof_col19 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 20 profit: orderIndex 54. Its position is 82 with amounts, or 51 without.
            var old_prof_col20 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 21 profit: 21 + 34 = 55. Its position is 83 or 52.
            var old_prof_col21 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 22 profit: orderIndex 56. Its position is 84 or 53.
            var old_prof_col22 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 23 profit: 23 + 34 = 57. Its position is 85 or 54.
            var old_prof_col23 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 24 profit: orderIndex 58. Its position is 86 with amounts, or 55 without.
            var old_prof_col24 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 25 profit: 25 + 34 = 59. Its position is 87 or 56.
            var old_prof_col25 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 26 profit: orderIndex 60. Its position is 88 or 57.
            var old_prof_col26 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 27 profit: 27 + 34 = 61. Its position is 89 or 58.
            var old_prof_col27 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 28 profit: orderIndex 62. Its position is 90 with amounts, or 59 without.
            var old_prof_col28 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 29 profit: 29 + 34 = 63. Its position is 91 or 60.
            var old_prof_col29 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 30 profit: orderIndex 64. Its position is 92 or 61.
            var old_prof_col30 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            // Day 31 profit: 31 + 34 = 65, the highest orderIndex built here. It is the last entry
            // added: position 93 with amounts, or 62 without.
            var old_prof_col31 = new t_sys_grid_column_setting
            {

                flag = "RptSalesDayAnalysisBranch",//flag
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
            #endregion

            // The quantity block is appended before any permission test, so every operator gets
            // these 31 entries right after whatever the base call left in cols.
            cols.Add(old_column1);
            cols.Add(old_column2);
            cols.Add(old_column3);
            cols.Add(old_column4);
            cols.Add(old_column5);
            cols.Add(old_column6);
            cols.Add(old_column7);
            cols.Add(old_column8);
            cols.Add(old_column9);
            cols.Add(old_column10);
            cols.Add(old_column11);
            cols.Add(old_column12);
            cols.Add(old_column13);
            cols.Add(old_column14);
            cols.Add(old_column15);
            cols.Add(old_column16);
            cols.Add(old_column17);
            cols.Add(old_column18);
            cols.Add(old_column19);
            cols.Add(old_column20);
            cols.Add(old_column21);
            cols.Add(old_column22);
            cols.Add(old_column23);
            cols.Add(old_column24);
            cols.Add(old_column25);
            cols.Add(old_column26);
            cols.Add(old_column27);
            cols.Add(old_column28);
            cols.Add(old_column29);
            cols.Add(old_column30);
            // After day 31, the list has grown by exactly 31 entries. Every later Add depends on
            // the grant list.
            cols.Add(old_column31);

            // The combined grant is tested first and ends with return, so an operator holding it
            // never reaches the two single-right checks below. Without that return, an operator
            // who also holds AdmaxPriceView or AdmaxPurchasePriceView would get the same column
            // objects added a second time.
            if (lstTypes.Contains(Domain.Admin.Contract.PriceGrantType.AdmaxMaxView))
            {
                #region 1日--31日销售额
                // In this branch, amount day d lands at added position 31 + d: day 1 at 32, day 31
                // at 62.
                cols.Add(old_amt_col1);
                cols.Add(old_amt_col2);
                cols.Add(old_amt_col3);
                cols.Add(old_amt_col4);
                cols.Add(old_amt_col5);
                cols.Add(old_amt_col6);
                cols.Add(old_amt_col7);
                cols.Add(old_amt_col8);
                cols.Add(old_amt_col9);
                cols.Add(old_amt_col10);
                cols.Add(old_amt_col11);
                cols.Add(old_amt_col12);
                cols.Add(old_amt_col13);
                cols.Add(old_amt_col14);
                cols.Add(old_amt_col15);
                cols.Add(old_amt_col16);
                cols.Add(old_amt_col17);
                cols.Add(old_amt_col18);
                cols.Add(old_amt_col19);
                cols.Add(old_amt_col20);
                cols.Add(old_amt_col21);
                cols.Add(old_amt_col22);
                cols.Add(old_amt_col23);
                cols.Add(old_amt_col24);
                cols.Add(old_amt_col25);
                cols.Add(old_amt_col26);
                cols.Add(old_amt_col27);
                cols.Add(old_amt_col28);
                cols.Add(old_amt_col29);
                cols.Add(old_amt_col30);
                // At this point, 62 entries have been added: 31 quantity and 31 amount.
                cols.Add(old_amt_col31);
                #endregion

                #region 1日--31日毛利
                // In this branch, profit day d follows the amount block at position 62 + d: day 1
                // at 63, day 31 at 93.
                cols.Add(old_prof_col1);
                cols.Add(old_prof_col2);
                cols.Add(old_prof_col3);
                cols.Add(old_prof_col4);
                cols.Add(old_prof_col5);
                cols.Add(old_prof_col6);
                cols.Add(old_prof_col7);
                cols.Add(old_prof_col8);
                cols.Add(old_prof_col9);
                cols.Add(old_prof_col10);
                cols.Add(old_prof_col11);
                cols.Add(old_prof_col12);
                cols.Add(old_prof_col13);
                cols.Add(old_prof_col14);
                cols.Add(old_prof_col15);
                cols.Add(old_prof_col16);
                cols.Add(old_prof_col17);
                cols.Add(old_prof_col18);
                cols.Add(old_prof_col19);
                cols.Add(old_prof_col20);
                cols.Add(old_prof_col21);
                cols.Add(old_prof_col22);
                cols.Add(old_prof_col23);
                cols.Add(old_prof_col24);
                cols.Add(old_prof_col25);
                cols.Add(old_prof_col26);
                cols.Add(old_prof_col27);
                cols.Add(old_prof_col28);
                cols.Add(old_prof_col29);
                cols.Add(old_prof_col30);
                cols.Add(old_prof_col31);
                #endregion
                // The method exits here with all 93 day columns added, and the single-right checks
                // are skipped.
                return;
            }
            //售价查看权限
            if (lstTypes.Contains(Domain.Admin.Contract.PriceGrantType.AdmaxPriceView))
            {
                #region 1日--31日销售额
                // Reached only without AdmaxMaxView. The amount block still directly follows the
                // 31 quantity entries, so day d sits at 31 + d, the same as in the combined
                // branch.
                cols.Add(old_amt_col1);
                cols.Add(old_amt_col2);
                cols.Add(old_amt_col3);
                cols.Add(old_amt_col4);
                cols.Add(old_amt_col5);
                cols.Add(old_amt_col6);
                cols.Add(old_amt_col7);
                cols.Add(old_amt_col8);
                cols.Add(old_amt_col9);
                cols.Add(old_amt_col10);
                cols.Add(old_amt_col11);
                cols.Add(old_amt_col12);
                cols.Add(old_amt_col13);
                cols.Add(old_amt_col14);
                cols.Add(old_amt_col15);
                cols.Add(old_amt_col16);
                cols.Add(old_amt_col17);
                cols.Add(old_amt_col18);
                cols.Add(old_amt_col19);
                cols.Add(old_amt_col20);
                cols.Add(old_amt_col21);
                cols.Add(old_amt_col22);
                cols.Add(old_amt_col23);
                cols.Add(old_amt_col24);
                cols.Add(old_amt_col25);
                cols.Add(old_amt_col26);
                cols.Add(old_amt_col27);
                cols.Add(old_amt_col28);
                cols.Add(old_amt_col29);
                cols.Add(old_amt_col30);
                // With AdmaxPriceView alone, the method ends after this entry with 62 added:
                // quantities, then amounts.
                cols.Add(old_amt_col31);
                #endregion
            }
            //进货价查看权限
            if (lstTypes.Contains(Domain.Admin.Contract.PriceGrantType.AdmaxPurchasePriceView))
            {
                #region 1日--31日毛利
                // This is a separate if, not an else. An operator holding both single rights gets
                // amounts, then profits, matching the combined layout. With only this right,
                // profit day d sits directly after the quantity block at 31 + d, so day 1 is at
                // 32.
                cols.Add(old_prof_col1);
                cols.Add(old_prof_col2);
                cols.Add(old_prof_col3);
                cols.Add(old_prof_col4);
                cols.Add(old_prof_col5);
                cols.Add(old_prof_col6);
                cols.Add(old_prof_col7);
                cols.Add(old_prof_col8);
                cols.Add(old_prof_col9);
                cols.Add(old_prof_col10);
                cols.Add(old_prof_col11);
                cols.Add(old_prof_col12);
                cols.Add(old_prof_col13);
                cols.Add(old_prof_col14);
                cols.Add(old_prof_col15);
                cols.Add(old_prof_col16);
                cols.Add(old_prof_col17);
                cols.Add(old_prof_col18);
                cols.Add(old_prof_col19);
                cols.Add(old_prof_col20);
                cols.Add(old_prof_col21);
                cols.Add(old_prof_col22);
                cols.Add(old_prof_col23);
                cols.Add(old_prof_col24);
                cols.Add(old_prof_col25);
                cols.Add(old_prof_col26);
                cols.Add(old_prof_col27);
                cols.Add(old_prof_col28);
                cols.Add(old_prof_col29);
                cols.Add(old_prof_col30);
                // This is the last possible Add. With neither single right, the method ends having
                // added only the 31 quantity entries.
                cols.Add(old_prof_col31);
                #endregion
            }
        }
    }
}
