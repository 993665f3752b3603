/*
 * Appends per-month sales-amount and gross-profit columns to the grid column list of the monthly
 * sales analysis by brand, depending on the operator's price rights. The single override first
 * passes the list to the base class. It then builds twenty-four column settings: twelve for amt_1
 * to amt_12 and twelve for prof_1 to prof_12. Finally it asks OperGrantService for the operator's
 * price rights to decide which of those settings to append. The caller's list is changed in place
 * and nothing is returned; columns that the rights do not allow are built but never added.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 按月销售分析（品牌）用列Ctrl
    /// </summary>
    public class RptSalesMonthAnalysisBrandGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Extends the column list passed in by the caller for the given operator. The base
        /// implementation runs first, so during that call these month columns are not yet in cols.
        /// After that, cols only grows: nothing already in it is removed or reordered, and every
        /// new entry goes to its end. Calling this twice on the same list appends the permitted
        /// columns twice, because no check for an existing field is made.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //调用父类
            base.DealColumnsWithOperRights(operId, cols);

            //【按月销售分析（品牌）】加载数据前动态要处理的列表定制
            
            OperGrantService operGrantService = new OperGrantService();

            // Sales column for month 1. Every column in this method shares the same flag, right
            // alignment with a centred header, the amount formatter, and an empty editor, styler
            // and operId. The switches sortable, hidden, checkbox and isPrint are strings holding
            // "0" or "1"; here that means not sortable, visible, no checkbox and printed.
            t_sys_grid_column_setting item;
            item = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 2,
                operId = ""
            };
            // Month 2 sales. The orderIndex rises by one per month, so month n gets n + 1, giving
            // 2 to 13 for months 1 to 12.
            t_sys_grid_column_setting item2;
            item2 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 3,
                operId = ""
            };
            // Month 3 sales, width 120 like month 2. Widths are set per column rather than shared.
            // For months 1 to 12 they are 100, 120, 120, 90, 90, 110, 90, and then 110 from month
            // 8 to month 12.
            t_sys_grid_column_setting item3;
            item3 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 4,
                operId = ""
            };
            // Month 4 sales at width 90. To make another column from a copied block, change field,
            // title, width and orderIndex together, or two columns will share a field or a
            // position.
            t_sys_grid_column_setting item4;
            item4 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 5,
                operId = ""
            };
            // Month 5 sales: field amt_5, orderIndex 6 (5 + 1), width 90.
            t_sys_grid_column_setting item5;
            item5 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 6,
                operId = ""
            };
            // Month 6 sales. The field suffix and the number in the title stay in step, so amt_6
            // carries the title for month 6.
            t_sys_grid_column_setting item6;
            item6 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 7,
                operId = ""
            };
            // Month 7 sales at width 90. Months 4, 5 and 7 are the only sales columns at this
            // narrowest width.
            t_sys_grid_column_setting item7;
            item7 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 8,
                operId = ""
            };
            // Month 8 sales, orderIndex 9. From here to month 12, every sales column is 110 wide.
            t_sys_grid_column_setting item8;
            item8 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 9,
                operId = ""
            };
            t_sys_grid_column_setting item9;
            item9 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 10,
                operId = ""
            };
            // Month 10 sales. Its field is amt_10, not amt_010, so the month number is never
            // zero-padded in the field or the title.
            t_sys_grid_column_setting item10;
            item10 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting item11;
            item11 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 12,
                operId = ""
            };
            // Last sales column, orderIndex 13. The profit block below starts at 33, so this
            // method uses no index from 14 to 32.
            t_sys_grid_column_setting item12;
            item12 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 13,
                operId = ""
            };

            // Gross-profit column for month 1. Profit columns follow the sales pattern with field
            // prof_n and orderIndex n + 32, so prof_1 gets 33 and prof_12 gets 44. For example,
            // month 7 gives 7 + 32 = 39.
            t_sys_grid_column_setting item1_1;
            item1_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 33,
                operId = ""
            };
            // Month 2 profit, width 120, the same as month 1 profit.
            t_sys_grid_column_setting item2_1;
            item2_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 34,
                operId = ""
            };
            // Month 3 profit. Profit widths do not copy the sales widths for the same month: month
            // 3 sales is 120 wide but profit is 90, and month 5 sales is 90 but profit is 110.
            t_sys_grid_column_setting item3_1;
            item3_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 35,
                operId = ""
            };
            t_sys_grid_column_setting item4_1;
            item4_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 36,
                operId = ""
            };
            t_sys_grid_column_setting item5_1;
            item5_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 37,
                operId = ""
            };
            // Month 6 profit at width 90. Months 3, 4 and 6 are the only profit columns this
            // narrow.
            t_sys_grid_column_setting item6_1;
            item6_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 38,
                operId = ""
            };
            t_sys_grid_column_setting item7_1;
            item7_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 39,
                operId = ""
            };
            t_sys_grid_column_setting item8_1;
            item8_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 40,
                operId = ""
            };
            // Month 9 profit, orderIndex 41 (9 + 32).
            t_sys_grid_column_setting item9_1;
            item9_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 41,
                operId = ""
            };
            t_sys_grid_column_setting item10_1;
            item10_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 42,
                operId = ""
            };
            t_sys_grid_column_setting item11_1;
            item11_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 43,
                operId = ""
            };
            // Last profit column, orderIndex 44, which closes the range 33 to 44.
            t_sys_grid_column_setting item12_1;
            item12_1 = new t_sys_grid_column_setting()
            {
                flag = "RptSalesMonthAnalysisBrand",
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
                orderIndex = 44,
                operId = ""
            };

            // Price rights are fetched only after all settings are built. The returned list is
            // only tested with Contains, so the order of its entries and any duplicates in it make
            // no difference.
            List<PriceGrantType> priceRights = operGrantService.GetPriceRights(operId);

            // AllRights takes precedence. It appends all twenty-four columns, sales months first
            // and then profit months. It then returns, so the two checks below cannot add the same
            // objects a second time when the rights list also holds SellRights or ProfitRights.
            if (priceRights.Contains(PriceGrantType.AllRights))
            {
                cols.Add(item);
                cols.Add(item2);
                cols.Add(item3);
                cols.Add(item4);
                cols.Add(item5);
                cols.Add(item6);
                cols.Add(item7);
                cols.Add(item8);
                cols.Add(item9);
                cols.Add(item10);
                cols.Add(item11);
                cols.Add(item12);

                // Profit columns go after the twelve sales columns in the list, whatever their
                // orderIndex values.
                cols.Add(item1_1);
                cols.Add(item2_1);
                cols.Add(item3_1);
                cols.Add(item4_1);
                cols.Add(item5_1);
                cols.Add(item6_1);
                cols.Add(item7_1);
                cols.Add(item8_1);
                cols.Add(item9_1);
                cols.Add(item10_1);
                cols.Add(item11_1);
                cols.Add(item12_1);


                // Without this return, an operator holding both AllRights and SellRights would get
                // the twelve sales columns twice.
                return;
            }

            // Reached only when AllRights is absent. SellRights and ProfitRights are tested
            // independently, not as else-if. An operator with both gets all twenty-four columns in
            // the same order AllRights gives; with neither, cols keeps only what the base call
            // left.
            if (priceRights.Contains(PriceGrantType.SellRights))
            {
                cols.Add(item);
                cols.Add(item2);
                cols.Add(item3);
                cols.Add(item4);
                cols.Add(item5);
                cols.Add(item6);
                cols.Add(item7);
                cols.Add(item8);
                cols.Add(item9);
                cols.Add(item10);
                cols.Add(item11);
                cols.Add(item12);
            }

            // With ProfitRights alone, only prof_1 to prof_12 are appended, with orderIndex 33 to
            // 44, and this method adds nothing at 2 to 13.
            if (priceRights.Contains(PriceGrantType.ProfitRights))
            {
                cols.Add(item1_1);
                cols.Add(item2_1);
                cols.Add(item3_1);
                cols.Add(item4_1);
                cols.Add(item5_1);
                cols.Add(item6_1);
                cols.Add(item7_1);
                cols.Add(item8_1);
                cols.Add(item9_1);
                cols.Add(item10_1);
                cols.Add(item11_1);
                cols.Add(item12_1);
            }
        }
    }
}
