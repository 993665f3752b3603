/*
 * Appends column settings for the "RptStockInOut" report grid to a list the caller passes in,
 * choosing them from a system setting, a display switch and the operator's grant and price rights.
 * DealColumnsWithOperRights first builds every candidate column, then runs its checks in a fixed
 * order. It adds the component item columns, visible or hidden depending on TradeVersions, then
 * the optional rest_qty column. It then removes a sup_name column when the supplier grant is
 * missing, and finally appends price and amount pairs chosen from the price-rights list. Nothing
 * is returned; the caller sees the result only through the list it passed.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// Holds no state, so each call depends only on the list it is given and the settings read
    /// during that call; a null cols throws NullReferenceException at the first Add.
    /// </summary>
    public class RptStockInOutGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 根据操作权限处理列
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="cols"></param>
        /// <returns></returns>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //所有的货号列
            t_sys_grid_column_setting itemnoCol = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "c_item_no",
                title = "成分货号",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };

            //所有的品名列
            t_sys_grid_column_setting noColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "c_item_name",
                title = "成分品名",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };

            //所有的自编码列
            t_sys_grid_column_setting itemSubnoNameColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "c_item_subno",
                title = "成分自编码",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };


            //所有的隐藏的货号列
            t_sys_grid_column_setting itemnoColumnHidden = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "c_item_no",
                title = "成分货号",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 6,
                operId = ""
            };

            //所有的隐藏的品名列
            t_sys_grid_column_setting noColumnHidden = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "c_item_name",
                title = "成分品名",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 7,
                operId = ""
            };

            //所有的隐藏的自编码列
            t_sys_grid_column_setting itemSubnoNameColumnHidden = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "c_item_subno",
                title = "成分自编码",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 8,
                operId = ""
            };

            //剩余数量
            t_sys_grid_column_setting restQtyColSetting = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "rest_qty",
                title = "剩余数量",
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
                orderIndex = 18,
                operId = ""
            };

            // Unit in-price column; its orderIndex of 18 equals the one on rest_qty, so when both
            // are appended the two columns tie on that value.
            t_sys_grid_column_setting inPriceColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "in_price",
                title = "进价(单价)",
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
                orderIndex = 18,
                operId = ""
            };

            //进项金额
            t_sys_grid_column_setting inAmtColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "in_amt",
                title = "进价(单价)金额",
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
                orderIndex = 19,
                operId = ""
            };

            // Sale-price column, paired with sale_amt below; the two are always appended together
            // when the sale pair is chosen from the price rights.
            t_sys_grid_column_setting salePriceColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "sale_price",
                title = "售价",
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
                flag = "RptStockInOut",
                field = "sale_amt",
                title = "售价金额",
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

            //出项
            t_sys_grid_column_setting costPriceColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "cost_price",
                title = "成本价",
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
                orderIndex = 22,
                operId = ""
            };

            //出项
            t_sys_grid_column_setting costAmtColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOut",
                field = "cost_amt",
                title = "成本金额",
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

            // A new settings service is built on every call, so TradeVersions and the rest_qty
            // switch are read again each time the grid columns are prepared, before any column is
            // appended.
            var syssetServ = new SysSettingService();
            string tradeVersions = syssetServ.GetSystemValByVarId("TradeVersions");
            t_sys_grid_column_setting curColumn;

            //商品数量
            var showResetQty = syssetServ.ShowSysVarId("stock_io_detail_rest");

            // The comparison is ordinal and case-sensitive: only the exact string "A" picks the
            // visible component columns, while "a", null or any other value falls to the hidden
            // set. Both branches append three c_item_* columns, so the fields are always present
            // and only hidden and isPrint differ.
            if (tradeVersions == "A")
            {
                //表示终端A销售
                cols.Add(itemnoCol);
                cols.Add(noColumn);
                cols.Add(itemSubnoNameColumn);
            }
            else
            {
                // The hidden variants keep the same field, width and orderIndex (6, 7, 8) as the
                // visible ones, with hidden="1" and isPrint="0", so TradeVersions changes display
                // and printing, not the column layout.
                cols.Add(itemnoColumnHidden);
                cols.Add(noColumnHidden);
                cols.Add(itemSubnoNameColumnHidden);
            }



            // rest_qty is appended only when the stock_io_detail_rest switch is on; when it is off
            // the column is absent from the list rather than hidden.
            if (showResetQty)
            {
                cols.Add(restQtyColSetting);
            }


            // The grant service is queried twice below with the same operId: once for the supplier
            // flag and once for the price rights.
            var grantServ = new OperGrantService();

            // Without the supplier grant, a sup_name column is taken out. The scan runs after the
            // c_item_* and rest_qty additions, but none of those has field sup_name, so only
            // columns the caller already supplied can match.
            if (!grantServ.SupGrantFlag(operId))
            {
                // The placeholder is never added to cols; it is what Remove receives when no
                // column has field sup_name.
                curColumn = new t_sys_grid_column_setting();
                // The loop has no break, so when several columns share field sup_name the last one
                // is kept, and only one Remove call follows.
                foreach (var i in cols)
                {
                    if (i.field == "sup_name")
                    {
                        curColumn = i;
                    }
                }
                // Removing after the loop rather than inside it matters because changing a List<T>
                // while a foreach enumerates it throws InvalidOperationException.
                cols.Remove(curColumn);
            }

            // Each price-right flag maps to a pair of columns, a price plus its amount, appended
            // at the end of cols.
            List<PriceGrantType> priceGrantList = grantServ.GetPriceRights(operId);
            // HideAllPrice appends all six price and amount columns and returns at once. Without
            // the return, the checks below could add the same pairs a second time; for example,
            // rights holding HideAllPrice and HideSale would get sale_price and sale_amt twice.
            if (priceGrantList.Contains(PriceGrantType.HideAllPrice))
            {
                cols.Add(inPriceColumn);
                cols.Add(inAmtColumn);
                cols.Add(salePriceColumn);
                cols.Add(costPriceColumn);
                cols.Add(saleAmtColumn);
                cols.Add(costAmtColumn);
                return;
            }
            // The remaining checks are independent ifs, so several can apply. Example: rights
            // [HidePurchase, HideCost] append in_price, in_amt, cost_price and cost_amt and skip
            // the sale pair. With TradeVersions "A" and rest_qty shown, that call appends 3 + 1 +
            // 4 = 8 columns.
            if (priceGrantList.Contains(PriceGrantType.HidePurchase))
            {
                cols.Add(inPriceColumn);
                cols.Add(inAmtColumn);
            }
            if (priceGrantList.Contains(PriceGrantType.HideSale))
            {
                cols.Add(salePriceColumn);
                cols.Add(saleAmtColumn);
            }
            if (priceGrantList.Contains(PriceGrantType.HideCost))
            {
                cols.Add(costPriceColumn);
                cols.Add(costAmtColumn);
            }
        }
    }
}
