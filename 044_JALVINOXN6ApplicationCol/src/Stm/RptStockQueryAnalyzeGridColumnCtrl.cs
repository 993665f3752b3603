/*
 * Appends cost and stock-value columns to one of several stock query analysis grids, chosen by the
 * flag given to the constructor. The flag sets each column's flag, its sortable value and its
 * orderIndex values. It also decides whether any column is appended at all: only five listed flags
 * qualify, and then only when the operator's price rights hold HideAllPrice or HideCost.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptStockQueryAnalyzeGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Set only by the one-argument constructor. With the parameterless constructor it stays
        /// null, so neither switch below matches and no columns are appended.
        /// </summary>
        private string gridFlag;

        public RptStockQueryAnalyzeGridColumnCtrl()
        {
        }

        public RptStockQueryAnalyzeGridColumnCtrl( string gridFlag)
        {
            this.gridFlag = gridFlag;
        }
        /// <summary>
        /// 根据操作权限处理列
        /// </summary>
        /// <param name="operId"></param> 
        /// <param name="cols"></param>
        /// <returns></returns>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Defaults used when the flag matches no case in the first switch: orders 11, 12 and
            // 13, and sortable "1".
            int customOrder = 11, customOrder2 = 12, customOrder3 = 13;
            int order = 40;
            string sortAble = "1";

            switch (gridFlag)
            {
                // The WS grid gets orders 20, 21 and 22, and non-sortable columns.
                case "RptStockQueryWSAnalyze":
                    sortAble = "0";
                    customOrder = 20;
                    customOrder2 = 21;
                    customOrder3 = 22;
                    break;

                // These four flags move cost_price to orderIndex 2 and stock_amt to 5, while
                // customOrder3 keeps its default of 13 and sortable stays "1".
                case "RptStockQueryClsAnalyze":
                case "RptStockQuerySupplyAnalyze":
                case "RptStockQueryBrandAnalyze":
                case "RptStockQueryBranchAnalyze":
                    customOrder = 2;
                    customOrder2 = 5;
                    break;
            }

            t_sys_grid_column_setting costPrice = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "cost_price",
                title = "成本价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = sortAble,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = customOrder,
                operId = ""
            };

            t_sys_grid_column_setting stockAmtColumn = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "stock_amt",
                title = "库存金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = sortAble,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = customOrder2,
                operId = ""
            };

            t_sys_grid_column_setting jcStockAmtColumn = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "jcstock_amt",
                title = "寄存库存金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = sortAble,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = customOrder3,
                operId = ""
            };

            // nottax_amt always takes orderIndex 40, whatever the flag.
            t_sys_grid_column_setting noTaxStockAmtColumn = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "nottax_amt",
                title = "不含税库存金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = sortAble,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = order,
                operId = ""
            };

            // The rights are read for every flag, though only the five cases below use them.
            var grantServ = new OperGrantService();
            List<PriceGrantType> priceGrantList = grantServ.GetPriceRights(operId);


            var syssetServ = new SysSettingService();

            // Example: gridFlag "RptStockQueryBrandAnalyze" with rights [HideCost] appends
            // cost_price at 2, stock_amt at 5 and nottax_amt at 40, all sortable "1". For
            // "RptStockQueryWSAnalyze" the first two sit at 20 and 21 and none is sortable.
            switch (gridFlag)
            {
                case "RptStockQueryWSAnalyze":
                case "RptStockQueryClsAnalyze":
                case "RptStockQuerySupplyAnalyze":
                case "RptStockQueryBrandAnalyze":
                case "RptStockQueryBranchAnalyze":
                    //RptStockQueryClsAnalyze:分类汇总
                    //RptStockQuerySupplyAnalyze:分供应商查询
                    //RptStockQueryBrandAnalyze:品牌汇总
                    //RptStockQueryBranchAnalyze:门店查询                          

                    if (priceGrantList.Contains(PriceGrantType.HideAllPrice))
                    {
                        cols.Add(costPrice);
                        cols.Add(stockAmtColumn);
                        cols.Add(noTaxStockAmtColumn);
                    }
                    else if (priceGrantList.Contains(PriceGrantType.HideCost))
                    {
                        // Because this branch is an else-if, an operator holding both HideAllPrice
                        // and HideCost gets the three columns once, not twice.
                        cols.Add(costPrice);
                        cols.Add(stockAmtColumn);
                        cols.Add(noTaxStockAmtColumn);
                    }
                    break;
                    
            }

        }
    }
}
