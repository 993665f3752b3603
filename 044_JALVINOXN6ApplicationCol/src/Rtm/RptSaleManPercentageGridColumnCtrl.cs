/*
 * Adds reference profit columns to a salesman percentage grid, plus cost and discount columns for
 * brand and class summaries. The grid flag given to the constructor sets the orderIndex of each
 * new column. The sale setting RptSalemanProfit decides whether any column is added at all. Each
 * column is added only if no column with the same field is already in the list, so a repeated call
 * on the same list adds nothing new.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Rtm.Implement;
using JALVINO.XN6.Domain.Rtm.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleManPercentageGridColumnCtrl : IGridColumnCtrl
    {
        private ISaleSettingService _saleSet;
        /// <summary>
        /// gridFlag becomes the flag of every added column. It also chooses the orderIndex shifts
        /// and whether cost_price and pos_dct_amt are offered.
        /// </summary>
        private string gridFlag;

        public RptSaleManPercentageGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
            _saleSet = new SaleSettingService();
        }

        #region IGridColumnCtrl 成员

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base positions are 8 to 11 for cost, discount, profit and profit rate.
            // RptSaleManPercentageSum or Vip moves profit to 11 and rate to 12, and ItemDetail
            // moves them to 13 and 14. Brand or class summaries give 13, 14, 15 and 16, and any
            // other flag keeps 8 to 11.
            int ptIndex = 8;
            int ppIndex = 9;
            int prIndex = 10;
            int prrIndex = 11;
            // A null or empty flag is replaced on the field itself. The instance therefore keeps
            // RptSaleManPercentageSum for later calls, and new columns never get an empty flag.
            if (string.IsNullOrEmpty(gridFlag)) { gridFlag = "RptSaleManPercentageSum"; }
            switch (gridFlag)
            {
                case "RptSaleManPercentageSum":
                case "RptSaleManPercentageVip":
                    prIndex += 1;
                    prrIndex += 1;
                    break;
                case "RptSaleManPercentageItemDetail":
                    prIndex += 3;
                    prrIndex += 3;
                    break;
                case "RptSaleManPercentageBrandSum":
                case "RptSaleManPercentageClassSum":
                    ptIndex += 5;
                    ppIndex += 5;
                    prIndex += 5;
                    prrIndex += 5;
                    break;
                default:
                    break;
            }
           
           
                //成本
                 t_sys_grid_column_setting col_cost_price = new t_sys_grid_column_setting
                {
                    flag = gridFlag,
                    field = "cost_price",
                    title = "成本",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = ptIndex,
                    operId = ""
                };
                //优惠
                   t_sys_grid_column_setting col_pos_dct_amt = new t_sys_grid_column_setting
                {
                    flag = gridFlag,
                    field = "pos_dct_amt",
                    title = "优惠金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = ppIndex,
                    operId = ""
                };
                //毛利
                  t_sys_grid_column_setting col_profit_amt = new t_sys_grid_column_setting
                {
                    flag = gridFlag,
                    field = "profit_amt",
                    title = "参考毛利",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = prIndex,
                    operId = ""
                };
                //毛利率
                  t_sys_grid_column_setting col_profit_rate = new t_sys_grid_column_setting
                {
                    flag = gridFlag,
                    field = "profit_rate",
                    title = "参考毛利率",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = prrIndex,
                    operId = ""
                };
                
              
           
               
                // Nothing is added unless RptSalemanProfit returns exactly 1; for any other value
                // the list is left as passed in.
                if (_saleSet.RptSalemanProfit() == 1)
                {
                     // Exists matches on field alone, so any incoming column with field profit_amt
                     // blocks this one whatever its flag, width or order.
                     if (!cols.Exists(c => c.field == "profit_amt"))
                     {
                        cols.Add(col_profit_amt);
                        
                     }
                    if (!cols.Exists(c => c.field == "profit_rate"))
                     {
                        cols.Add(col_profit_rate);
                        
                     }
                       // Only brand and class summaries get cost_price and pos_dct_amt. Both are
                       // built with hidden 1 and isPrint 0, so they arrive hidden and excluded
                       // from print, while the two profit columns are visible and printed.
                       switch (gridFlag)
                       {
                           case "RptSaleManPercentageBrandSum":
                           case "RptSaleManPercentageClassSum":
                               if (!cols.Exists(c => c.field == "cost_price"))
                               {
                                   cols.Add(col_cost_price);

                               }
                               if (!cols.Exists(c => c.field == "pos_dct_amt"))
                               {
                                   cols.Add(col_pos_dct_amt);

                               }
                               break;
                       }
                       
                }



               
        }

        #endregion
    }
}
