/*
 * Appends column settings for the "RptStockInOutSummary" grid to the caller's list, based on the
 * operator's rights and one display switch. The method first drops a sup_name column when the
 * supplier grant is missing. It then appends a current-stock column if the iosum_stock switch is
 * on, and last appends average-price and amount columns chosen from the price rights. sale_amt and
 * cost_amt are built with hidden="1" and isPrint="0", so they are set neither to show nor to print
 * when appended.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// Holds no state; each call works only on the list passed in and on values read during that
    /// call.
    /// </summary>
    public class RptStockInOutSummaryGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 根据操作权限处理列
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="cols"></param>
        /// <returns></returns>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting inPriceColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOutSummary",
                field = "in_avg_price",
                title = "进项均价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };

            //进项金额
            t_sys_grid_column_setting inAmtColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOutSummary",
                field = "in_amt",
                title = "进项金额",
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
                orderIndex = 18,
                operId = ""
            };

            // Average outgoing price; it is appended with out_amt in both the HideAllPrice and
            // HidePurchase cases.
            t_sys_grid_column_setting salePriceColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOutSummary",
                field = "out_avg_price",
                title = "出项均价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = ""
            };

            //出项金额
            t_sys_grid_column_setting saleAmtColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOutSummary",
                field = "out_amt",
                title = "出项金额",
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

            // Unlike the four columns above, sale_amt is created hidden and not printable.
            t_sys_grid_column_setting sale2AmtColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOutSummary",
                field = "sale_amt",
                title = "售价金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 22,
                operId = ""
            };

            t_sys_grid_column_setting costAmtColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOutSummary",
                field = "cost_amt",
                title = "成本金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 23,
                operId = ""
            };

            var grantServ = new OperGrantService();

            // This sup_name check runs before the method appends anything, so only columns the
            // caller supplied are scanned.
            if (!grantServ.SupGrantFlag(operId))
            {
                var curColumn = new t_sys_grid_column_setting();
                // No break: with several sup_name columns the last one is kept, and a single
                // Remove follows outside the loop, since changing a List<T> during a foreach
                // throws.
                foreach (var i in cols)
                {
                    if (i.field == "sup_name")
                    {
                        curColumn = i;
                    }
                }
                cols.Remove(curColumn);
            }

            // The rights are fetched here but tested only after the stock column step.
            var priceGrantList = grantServ.GetPriceRights(operId);

            var syssetServ = new SysSettingService();

            // The stock_qty column (orderIndex 28) is built only when iosum_stock is on. It is
            // appended before the price checks, so the HideAllPrice early return does not skip it.
            bool showStockQtyCol = syssetServ.ShowSysVarId("iosum_stock");
            if (showStockQtyCol)
            {
                //当前库存
                t_sys_grid_column_setting curStockQtyColumn = new t_sys_grid_column_setting
                {
                    flag = "RptStockInOutSummary",
                    field = "stock_qty",
                    title = "当前库存",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 28,
                    operId = ""
                };

                cols.Add(curStockQtyColumn);
            }

            // HideAllPrice appends all six columns and returns, which stops the checks below from
            // adding any of them again.
            if (priceGrantList.Contains(PriceGrantType.HideAllPrice))
            {
                cols.Add(inPriceColumn);
                cols.Add(inAmtColumn);
                cols.Add(salePriceColumn);
                cols.Add(saleAmtColumn);
                cols.Add(sale2AmtColumn);
                cols.Add(costAmtColumn);
                return;
            }
            // HidePurchase brings four columns, both the in and out average price and amount,
            // while HideSale and HideCost bring one each. Example: rights [HidePurchase, HideSale]
            // append in_avg_price, in_amt, out_avg_price, out_amt and sale_amt, which is five
            // columns, the last one hidden.
            if (priceGrantList.Contains(PriceGrantType.HidePurchase))
            {
                cols.Add(inPriceColumn);
                cols.Add(inAmtColumn);
                cols.Add(salePriceColumn);
                cols.Add(saleAmtColumn);
            }
            if (priceGrantList.Contains(PriceGrantType.HideSale))
            {
                cols.Add(sale2AmtColumn);
            }
            if (priceGrantList.Contains(PriceGrantType.HideCost))
            {
                cols.Add(costAmtColumn);
            }
        }
    }
}
