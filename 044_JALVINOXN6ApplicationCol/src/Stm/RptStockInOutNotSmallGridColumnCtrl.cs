/*
 * Appends operator-specific column settings for the "RptStockInOutNotSmall" report grid to the
 * list handed in. The single method first prepares every candidate column and appends component
 * item columns whose visibility follows the TradeVersions setting. It adds rest_qty when its
 * switch is on and drops a sup_name column for operators without the supplier grant. It ends by
 * appending price and amount pairs picked from the operator's price rights. Most columns built
 * here are marked sortable="1", while sale_amt and cost_amt carry "0".
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// Stateless: nothing is kept between calls and the passed list is the only output, so a null
    /// cols fails with NullReferenceException at the first Add.
    /// </summary>
    public class RptStockInOutNotSmallGridColumnCtrl : IGridColumnCtrl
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
                flag = "RptStockInOutNotSmall",
                field = "c_item_no",
                title = "成分货号",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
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
                flag = "RptStockInOutNotSmall",
                field = "c_item_name",
                title = "成分品名",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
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
                flag = "RptStockInOutNotSmall",
                field = "c_item_subno",
                title = "成分自编码",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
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
                flag = "RptStockInOutNotSmall",
                field = "c_item_no",
                title = "成分货号",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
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
                flag = "RptStockInOutNotSmall",
                field = "c_item_name",
                title = "成分品名",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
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
                flag = "RptStockInOutNotSmall",
                field = "c_item_subno",
                title = "成分自编码",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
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
                flag = "RptStockInOutNotSmall",
                field = "rest_qty",
                title = "剩余数量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };

            // in_price shares orderIndex 18 with rest_qty, so when both are appended they tie on
            // that value.
            t_sys_grid_column_setting inPriceColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOutNotSmall",
                field = "in_price",
                title = "进价(单价)",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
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
                flag = "RptStockInOutNotSmall",
                field = "in_amt",
                title = "进价(单价)金额",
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
                orderIndex = 19,
                operId = ""
            };

            // sale_price is marked sortable, while its partner sale_amt below carries
            // sortable="0".
            t_sys_grid_column_setting salePriceColumn = new t_sys_grid_column_setting
            {
                flag = "RptStockInOutNotSmall",
                field = "sale_price",
                title = "售价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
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
                flag = "RptStockInOutNotSmall",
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
                flag = "RptStockInOutNotSmall",
                field = "cost_price",
                title = "成本价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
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
                flag = "RptStockInOutNotSmall",
                field = "cost_amt",
                title = "成本金额",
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
                orderIndex = 23,
                operId = ""
            };

            // Settings are read through a new SysSettingService on each call, and TradeVersions is
            // fetched before any Add, so the component columns reflect the value at call time.
            var syssetServ = new SysSettingService();
            string tradeVersions = syssetServ.GetSystemValByVarId("TradeVersions");
            t_sys_grid_column_setting curColumn;

            //商品数量
            var showResetQty = syssetServ.ShowSysVarId("stock_io_detail_rest");

            // This is an exact, case-sensitive match on "A", which appends visible, printable
            // component columns. Anything else, null included, appends the hidden, non-printed
            // variants. Three c_item_* columns are added in both branches.
            if (tradeVersions == "A")
            {
                //表示终端A销售
                cols.Add(itemnoCol);
                cols.Add(noColumn);
                cols.Add(itemSubnoNameColumn);
            }
            else
            {
                // Same fields and orderIndex values 6, 7 and 8 as the visible set, but with
                // hidden="1" and isPrint="0".
                cols.Add(itemnoColumnHidden);
                cols.Add(noColumnHidden);
                cols.Add(itemSubnoNameColumnHidden);
            }



            // The stock_io_detail_rest switch decides whether rest_qty exists in the list at all,
            // not whether it is hidden.
            if (showResetQty)
            {
                cols.Add(restQtyColSetting);
            }


            // The grant checks come after the component and rest_qty columns are in place, but
            // they only look for sup_name, which none of those columns uses.
            var grantServ = new OperGrantService();

            // An operator without the supplier grant loses the sup_name column; with the grant,
            // the list is left as it stands.
            if (!grantServ.SupGrantFlag(operId))
            {
                // Starts as an instance that was never placed in cols; this is what Remove gets if
                // no sup_name column is found.
                curColumn = new t_sys_grid_column_setting();
                // Without a break, the last column whose field is sup_name is the one kept for
                // removal, and a single Remove call follows however many match.
                foreach (var i in cols)
                {
                    if (i.field == "sup_name")
                    {
                        curColumn = i;
                    }
                }
                // Removal happens outside the foreach because modifying a List<T> during
                // enumeration throws InvalidOperationException.
                cols.Remove(curColumn);
            }

            // Price rights are fetched once, then tested flag by flag.
            List<PriceGrantType> priceGrantList = grantServ.GetPriceRights(operId);
            // With HideAllPrice, all six price and amount columns go in and the method stops.
            // Returning here keeps rights that also hold HidePurchase, HideSale or HideCost from
            // appending those pairs a second time.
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
            // These are independent checks. Rights [HideSale] alone append sale_price (sortable
            // "1") and sale_amt (sortable "0"). Rights [HidePurchase, HideSale, HideCost] append
            // the same six columns as HideAllPrice, but with sale_amt placed before cost_price
            // instead of after it.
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
            // cost_amt is built with the "price" formatter here, the same formatter as cost_price.
            if (priceGrantList.Contains(PriceGrantType.HideCost))
            {
                cols.Add(costPriceColumn);
                cols.Add(costAmtColumn);
            }
        }
    }
}
