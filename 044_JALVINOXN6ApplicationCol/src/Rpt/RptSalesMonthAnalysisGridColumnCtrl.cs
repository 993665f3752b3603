/*
 * Appends twelve monthly sales-amount columns and twelve monthly gross-profit columns to the
 * monthly sales analysis grid, depending on the operator's price rights. After the base handling,
 * the method builds 24 column settings that all carry the flag "RptSalesMonthAnalysisBranch". It
 * then fetches the operator's PriceGrantType list from OperGrantService and appends whole
 * twelve-column blocks. Max appends both blocks and returns. Otherwise StdPrice appends the sales
 * block and Cost the profit block, each independently. Rights other than Max, StdPrice and Cost
 * are not checked here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;


using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using System.Collections;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptSalesMonthAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Results reach the caller only through cols, which is appended in place; nothing is
        /// returned. An empty rights list leaves cols exactly as the base call left it. A partial
        /// set of rights never yields a partial month range, because columns are only ever added in
        /// blocks of twelve.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            // One service instance is created per call. It is not used until the rights lookup
            // that follows all 24 column definitions.
            OperGrantService operGrantService = new OperGrantService();

            #region 月售价
            // The sales block uses orderIndex 4 through 15, one step per month, so month n sits at
            // 3 + n. Every column in the block shares the flag, right-aligned cells, centred
            // header, the "amount" formatter, sortable "0" and isPrint "1". They differ only in
            // field, title, width and orderIndex.
            var amt_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_1",
                title = "1月售额",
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
                operId = ""
            };
            // Widths in the sales block vary: January is 100, February and March are 120, and
            // later months are 90 or 110.
            var amt_2 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_2",
                title = "2月售额",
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
                operId = ""
            };
            var amt_3 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_3",
                title = "3月售额",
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
                operId = ""
            };
            // April's column narrows to 90 and keeps the one-step orderIndex run at 7.
            var amt_4 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_4",
                title = "4月售额",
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
                operId = ""
            };
            var amt_5 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_5",
                title = "5月售额",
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
            // June widens to 110 at orderIndex 9, between two 90-wide months.
            var amt_6 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_6",
                title = "6月售额",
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
            // July returns to 90. From August on, every sales column is 110 wide.
            var amt_7 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_7",
                title = "7月售额",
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
                operId = ""
            };
            // August through December all share width 110 and follow on at orderIndex 11 through
            // 15.
            var amt_8 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_8",
                title = "8月售额",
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
            var amt_9 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_9",
                title = "9月售额",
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
            var amt_10 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_10",
                title = "10月售额",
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
            var amt_11 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_11",
                title = "11月售额",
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
            // December closes the sales block at orderIndex 15. No column built by this method
            // uses indexes 16 through 34, so the profit block begins at 35.
            var amt_12 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "amt_12",
                title = "12月售额",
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
                operId = ""
            };
            #endregion

            #region 月毛利额
            // The profit block mirrors the sales block with prof_ fields and orderIndex 35 through
            // 46, so month n sits at 34 + n; for example, prof_7 gets 41. Its other settings match
            // the sales columns apart from width.
            var prof_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_1",
                title = "1月毛利",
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
                operId = ""
            };
            // February's profit column matches January's width of 120, just as the sales block's
            // February does.
            var prof_2 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_2",
                title = "2月毛利",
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
                operId = ""
            };
            // Profit widths drop to 90 for March and April, whereas the sales block keeps March at
            // 120.
            var prof_3 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_3",
                title = "3月毛利",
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
                operId = ""
            };
            var prof_4 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_4",
                title = "4月毛利",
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
            var prof_5 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_5",
                title = "5月毛利",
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
            // June's profit column is 90 wide, the reverse of the sales block, where June is 110.
            var prof_6 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_6",
                title = "6月毛利",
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
                operId = ""
            };
            var prof_7 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_7",
                title = "7月毛利",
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
            var prof_8 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_8",
                title = "8月毛利",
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
            var prof_9 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_9",
                title = "9月毛利",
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
            var prof_10 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_10",
                title = "10月毛利",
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
            var prof_11 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_11",
                title = "11月毛利",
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
                operId = ""
            };
            // December ends the profit block at orderIndex 46. Like the other months from July on,
            // it is 110 wide.
            var prof_12 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBranch",
                field = "prof_12",
                title = "12月毛利",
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
                operId = ""
            };
            #endregion

            // Rights are fetched once per call. Contains only tests membership, so a right listed
            // twice still adds its block only once.
            IList<PriceGrantType> list = operGrantService.GetPriceRights(operId);
            // Max appends all 24 columns, with the sales block first in month order and the profit
            // block after it. This is the same result StdPrice plus Cost would give.
            if (list.Contains(PriceGrantType.Max))
            {
                cols.Add(amt_1);
                cols.Add(amt_2);
                cols.Add(amt_3);
                cols.Add(amt_4);
                cols.Add(amt_5);
                cols.Add(amt_6);
                cols.Add(amt_7);
                cols.Add(amt_8);
                cols.Add(amt_9);
                cols.Add(amt_10);
                cols.Add(amt_11);
                cols.Add(amt_12);

                // The profit block is appended after all twelve sales columns, so in cols it
                // follows the sales months, in line with its higher orderIndex range.
                cols.Add(prof_1);
                cols.Add(prof_2);
                cols.Add(prof_3);
                cols.Add(prof_4);
                cols.Add(prof_5);
                cols.Add(prof_6);
                cols.Add(prof_7);
                cols.Add(prof_8);
                cols.Add(prof_9);
                cols.Add(prof_10);
                cols.Add(prof_11);
                cols.Add(prof_12);
                // Without this return, a rights list holding Max and StdPrice would reach the next
                // check and append amt_1 through amt_12 a second time, adding the same objects
                // twice.
                return;
            }
            // StdPrice on its own gives only the sales block. For example, rights {StdPrice} leave
            // cols holding the base columns plus amt_1 through amt_12.
            if (list.Contains(PriceGrantType.StdPrice))
            {
                cols.Add(amt_1);
                cols.Add(amt_2);
                cols.Add(amt_3);
                cols.Add(amt_4);
                cols.Add(amt_5);
                cols.Add(amt_6);
                cols.Add(amt_7);
                cols.Add(amt_8);
                cols.Add(amt_9);
                cols.Add(amt_10);
                cols.Add(amt_11);
                cols.Add(amt_12);
            }

            // Cost is checked whether or not StdPrice matched. So {StdPrice, Cost} appends all 24
            // columns in the same order as Max, while Cost alone appends only prof_1 through
            // prof_12 after whatever the base call left.
            if (list.Contains(PriceGrantType.Cost))
            {
                cols.Add(prof_1);
                cols.Add(prof_2);
                cols.Add(prof_3);
                cols.Add(prof_4);
                cols.Add(prof_5);
                cols.Add(prof_6);
                cols.Add(prof_7);
                cols.Add(prof_8);
                cols.Add(prof_9);
                cols.Add(prof_10);
                cols.Add(prof_11);
                cols.Add(prof_12);
            }
        }
    }
}
