/*
 * Adds amount columns, and optionally gross-profit columns, to one of several sales-by-class
 * analysis grids; the flag of the first column passed in identifies which grid.
 * DealColumnsWithOperRights reads the sale_class_profit system setting and builds eight columns
 * carrying that flag. It makes them sortable for the three grouped grids, then appends them
 * according to the operator's price rights from OperGrantService. The list is changed in place,
 * and no supplier column is touched here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleAnalysisClassLColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Precondition: cols must hold at least one entry, because its first element supplies the
        /// grid flag. An empty list throws ArgumentOutOfRangeException at the indexer, after the
        /// setting is read but before any column is added.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //类别查询中是否显示毛利
           var isHasProfit= new SysSettingService().GetSystemValByVarId("sale_class_profit", "0", true) == "1" ? true : false;


            // Every new column copies this flag, so it belongs to whichever grid the caller is
            // building.
            var flag = cols[0].flag;
            // The six amount columns start with sortable "0"; the switch below raises this to "1"
            // only for the grouped grids.
            t_sys_grid_column_setting colSaleAmt = new t_sys_grid_column_setting()
            {
                flag =flag,
                field = "sale_amt",
                title = "销售金额",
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
                orderIndex = 7,
                operId = ""
            };
            t_sys_grid_column_setting colRetAmt = new t_sys_grid_column_setting()
            {
                flag =flag,
                field = "ret_amt",
                title = "退货金额",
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
                orderIndex = 9,
                operId = ""
            };
            t_sys_grid_column_setting colGivAmt = new t_sys_grid_column_setting()
            {
                flag =flag,
                field = "giv_amt",
                title = "赠送金额",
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
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting colSumAmt = new t_sys_grid_column_setting()
            {
                flag =flag,
                field = "sum_amt",
                title = "金额小计",
                width = 80,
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
            t_sys_grid_column_setting colNotTaxAmt = new t_sys_grid_column_setting()
            {
                flag =flag,
                field = "not_tax_amt",
                title = "不含税金额",
                width = 80,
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
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting()
            {
                flag =flag,
                field = "tax_amt",
                title = "税额",
                width = 80,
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
            // The profit column is bound to avg_profit_amt. Its orderIndex of 20, with 21 for the
            // profit rate, places both after the amount columns, whose indexes stop at 17.
            var colAvgAmt = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "avg_profit_amt",
                title = "毛利",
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
                orderIndex = 20,
                editable = "",
                operId = ""
            };
            t_sys_grid_column_setting colRate = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "profit_rate",
                title = "毛利率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                editable = "",
                operId = ""
            };
            // For the BigClassGroup, MidClassGroup and SmallClassGroup flags, all eight built
            // columns become sortable "1"; any other flag leaves all eight at "0".
            switch (flag)
            {
                case GridFlag.RptSaleAnalysisBigClassGroup:
                case GridFlag.RptSaleAnalysisMidClassGroup:
                case GridFlag.RptSaleAnalysisSmallClassGroup:
                    //是否排序
                    colSaleAmt.sortable = "1";
                    colRetAmt.sortable = "1";
                    colGivAmt.sortable = "1";
                    colSumAmt.sortable = "1";
                    colNotTaxAmt.sortable = "1";
                    colTaxAmt.sortable = "1";
                    colAvgAmt.sortable = "1";
                    colRate.sortable = "1";
                    break;
            }
            //金额权限不足
            OperGrantService service = new OperGrantService();
            // The rights are fetched once and reused for both the profit check and the amount
            // branches below.
            List<PriceGrantType> priceGrant = service.GetPriceRights(operId);
            // Example: flag RptSaleAnalysisMidClass, sale_class_profit "1" and rights
            // [AmtRightOpen]. Here avg_profit_amt and profit_rate are appended, then the else-if
            // branch adds the six amount columns, eight in all. With the setting at "0", only the
            // six amount columns are added.
            if (isHasProfit && (priceGrant.Contains(PriceGrantType.AllOpen) || priceGrant.Contains(PriceGrantType.AmtRightOpen)))
            {
                // Profit is added only for the mid and small class grids, never for the big class
                // grid. It is added only when the operator has amount rights.
                switch (flag)
                {
                    case GridFlag.RptSaleAnalysisMidClass:
                    case GridFlag.RptSaleAnalysisSmallClass:
                        // The profit pair is appended before the amount columns, so in list order
                        // it comes ahead of sale_amt even though its orderIndex is higher.
                        cols.Add(colAvgAmt);

                        cols.Add(colRate);
                        break;
                }
            }
            // Unlike the other class controllers, this one builds no amt_rate column. Both rights
            // branches append the same six columns, and without either right none are added.
            if (priceGrant.Contains(PriceGrantType.AllOpen)) //全显示
            {
                cols.Add(colSaleAmt);
                cols.Add(colRetAmt);
                cols.Add(colGivAmt);
                cols.Add(colSumAmt);
                cols.Add(colNotTaxAmt);
                cols.Add(colTaxAmt);

            }
            else if (priceGrant.Contains(PriceGrantType.AmtRightOpen)) //只显示金额
            {
                cols.Add(colSaleAmt);
                cols.Add(colRetAmt);
                cols.Add(colGivAmt);
                cols.Add(colSumAmt);
                cols.Add(colNotTaxAmt);
                cols.Add(colTaxAmt);
            }
        }
    }
}
