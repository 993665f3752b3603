/*
 * Adds the price-related columns of the price-change query report grid to a column list, based on
 * the operator's price rights and the show_difference system value. After the base class handling
 * runs, one old/new column pair is built for each price kind. Whichever right branches apply then
 * append these shared instances. The difference columns and the stock quantity column are built
 * inline, and only when show_difference is "1". An operator holding PurchPrice gets all nine pairs
 * and the method returns at once; otherwise the LsPrice, LsSalePrice, VipPrice, WspPrice and
 * DMSPrice rights each add their own group independently.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Bas
{
    /// <summary>
    /// Column controller for the flag "RptPriceChangeQuery"; every column it adds carries that flag
    /// and an empty operId.
    /// </summary>
    public class RptPriceChangeQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Changes cols in place and returns nothing. This method's own code only appends, so the
        /// result is whatever the base call leaves plus the granted columns. Example: with rights
        /// {LsPrice, VipPrice} and show_difference "1", it appends stock_qty, old_price, new_price,
        /// price_difference, price_amount_diff, old_price2, new_price2 and the eight
        /// old_vip/new_vip columns, fifteen in all.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The setting service is created before the base call but is first used only for the
            // show_difference lookup further down.
            SysSettingService sysSrv = new SysSettingService();
            #region 统一列属性和默认属性
            // Base handling runs on cols before any report-specific column is appended, so the
            // columns added below come after whatever the base leaves in the list.
            base.DealColumnsWithOperRights(operId, cols);
            var userSettingSrv = new OperGrantService();
            // Old and new purchase price pair, orderIndex 6 and 7. In this method every old-price
            // column is 86 wide and every new-price column 79, and all pairs share the "price"
            // formatter, right alignment and sortable "1". Both the PurchPrice branch and the
            // LsPrice branch add this pair, but they never both run, because the PurchPrice branch
            // returns.
            var originPriceCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "old_price",
                title = "原进价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = "",
            };
            var newPriceCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "new_price",
                title = "新进价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = "",
            };
            // The old_price1/new_price1 pair, orderIndex 10 and 11, is appended either by the
            // PurchPrice branch or by the LsSalePrice branch.
            var originSalePriceCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "old_price1",
                title = "原售价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",
            };
            var newSalePriceCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "new_price1",
                title = "新售价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };
            // The old_price2/new_price2 pair, orderIndex 14 and 15, is appended together with the
            // four numbered old_vip/new_vip pairs, either by the PurchPrice branch or by the
            // VipPrice branch.
            var originVipPriceCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "old_price2",
                title = "原会员价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = "",
            };
            var newVipPriceCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "new_price2",
                title = "新会员价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
            };
            // The old_price3/new_price3 pair, orderIndex 16 and 17, is appended only by the
            // PurchPrice branch or the WspPrice branch.
            var originWspCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "old_price3",
                title = "原批发价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = "",
            };
            var newWspCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "new_price3",
                title = "新批发价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = "",
            };
            // The old_price4/new_price4 pair, orderIndex 18 and 19, is appended only by the
            // PurchPrice branch or the DMSPrice branch.
            var originDmsCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "old_price4",
                title = "原配送价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = "",
            };
            var newDmsCol = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "new_price4",
                title = "新配送价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = "",
            };
            // First of the four numbered pairs, old_vipN/new_vipN for N from 2 to 5, with
            // orderIndex running 20 through 27. They are never added on their own, only alongside
            // the old_price2/new_price2 pair.
            var originVipPrice2Col = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "old_vip2",
                title = "原会员价2",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = "",
            };
            var newVipPrice2Col = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "new_vip2",
                title = "新会员价2",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = "",
            };
            var originVipPrice3Col = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "old_vip3",
                title = "原会员价3",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = "",
            };
            var newVipPrice3Col = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "new_vip3",
                title = "新会员价3",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = "",
            };
            var originVipPrice4Col = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "old_vip4",
                title = "原会员价4",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = "",
            };
            var newVipPrice4Col = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "new_vip4",
                title = "新会员价4",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 25,
                operId = "",
            };
            var originVipPrice5Col = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "old_vip5",
                title = "原会员价5",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 26,
                operId = "",
            };
            var newVipPrice5Col = new t_sys_grid_column_setting
            {
                flag = "RptPriceChangeQuery",
                field = "new_vip5",
                title = "新会员价5",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 27,
                operId = "",
            };
            // These rights drive every column decision below. An operator holding none of the
            // checked rights gets no price columns, only stock_qty when differences are shown.
            List<PriceGrantType> priceRights = userSettingSrv.GetPriceRights(operId);
            // Only the exact string "1" turns differences on. The lookup passes "0" as its default
            // argument, and any other stored value also leaves them off.
            var showDifference = sysSrv.GetSystemValByVarId("show_difference", "0", true) == "1";
            if (showDifference)
            {
                // Stock quantity column, orderIndex 2. It is added before any right is checked, so
                // it appears whenever differences are shown, even with no price right. It uses the
                // "span" editor and sortable "0", unlike the price pairs.
                cols.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPriceChangeQuery",
                    field = "stock_qty",
                    title = "库存数量",
                    width = 120,
                    align = "center",
                    halign = "center",
                    formatter = "qty",
                    editor = "span",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = "",
                });
            }
            // PurchPrice is checked first and grants everything: all nine old/new pairs plus, with
            // differences on, the purchase and sale difference columns. Without differences this
            // branch adds 18 columns; with them it adds 22, on top of stock_qty added above.
            if (priceRights.Contains(PriceGrantType.PurchPrice))
            {
                cols.Add(originPriceCol);
                cols.Add(newPriceCol);
                if (showDifference)
                {
                    // Purchase difference columns, orderIndex 8 and 9, are built inline. The
                    // LsPrice branch builds the same two definitions again, so a change to one
                    // must be repeated in the other for the grids to stay alike.
                    cols.Add(new t_sys_grid_column_setting
                    {
                        flag = "RptPriceChangeQuery",
                        field = "price_difference",
                        title = "进价差值",
                        width = 120,
                        align = "center",
                        halign = "center",
                        formatter = "amount",
                        editor = "span",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 8,
                        operId = "",
                    });
                    cols.Add(new t_sys_grid_column_setting
                    {
                        flag = "RptPriceChangeQuery",
                        field = "price_amount_diff",
                        title = "进价差额",
                        width = 120,
                        align = "center",
                        halign = "center",
                        formatter = "amount",
                        editor = "span",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 9,
                        operId = "",
                    });
                }
                // Inside this branch the sale pair follows the purchase group unconditionally;
                // outside it, the sale pair depends on LsSalePrice alone.
                cols.Add(originSalePriceCol);
                cols.Add(newSalePriceCol);
                if (showDifference)
                {
                    // Sale difference columns, orderIndex 13 and 14, use the "amount" formatter.
                    // The LsSalePrice branch repeats these definitions, so both copies must be
                    // kept in step.
                    cols.Add(new t_sys_grid_column_setting
                    {
                        flag = "RptPriceChangeQuery",
                        field = "sale_price_difference",
                        title = "售价差值",
                        width = 120,
                        align = "center",
                        halign = "center",
                        formatter = "amount",
                        editor = "span",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 13,
                        operId = "",
                    });
                    cols.Add(new t_sys_grid_column_setting
                    {
                        flag = "RptPriceChangeQuery",
                        field = "sale_price_amount_diff",
                        title = "售价差额",
                        width = 120,
                        align = "center",
                        halign = "center",
                        formatter = "amount",
                        editor = "span",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 14,
                        operId = "",
                    });
                }
                // The remaining seven pairs are appended in one block, so here the old_price2,
                // old_price3, old_price4 and old_vip pairs need no VipPrice, WspPrice or DMSPrice
                // right.
                cols.Add(originVipPriceCol);
                cols.Add(newVipPriceCol);
                cols.Add(originWspCol);
                cols.Add(newWspCol);
                cols.Add(originDmsCol);
                cols.Add(newDmsCol);
                cols.Add(originVipPrice2Col);
                cols.Add(newVipPrice2Col);
                cols.Add(originVipPrice3Col);
                cols.Add(newVipPrice3Col);
                cols.Add(originVipPrice4Col);
                cols.Add(newVipPrice4Col);
                cols.Add(originVipPrice5Col);
                cols.Add(newVipPrice5Col);
                // Returning here stops the independent checks below from appending the same shared
                // column instances a second time when the operator also holds those rights.
                return;
            }
            // From here on, each right is checked separately and the groups accumulate, so an
            // operator may get any combination of them. Each shared pair is referenced by only one
            // of the following branches, so no column is added twice on this path.
            if (priceRights.Contains(PriceGrantType.LsPrice))
            {
                cols.Add(originPriceCol);
                cols.Add(newPriceCol);
                if (showDifference)
                {
                    cols.Add(new t_sys_grid_column_setting
                    {
                        flag = "RptPriceChangeQuery",
                        field = "price_difference",
                        title = "进价差值",
                        width = 120,
                        align = "center",
                        halign = "center",
                        formatter = "amount",
                        editor = "span",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 8,
                        operId = "",
                    });
                    cols.Add(new t_sys_grid_column_setting
                    {
                        flag = "RptPriceChangeQuery",
                        field = "price_amount_diff",
                        title = "进价差额",
                        width = 120,
                        align = "center",
                        halign = "center",
                        formatter = "amount",
                        editor = "span",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 9,
                        operId = "",
                    });
                }
            }
            // Adds the sale pair and, with differences on, its two difference columns. This check
            // does not depend on LsPrice, so an operator may see sale price changes without
            // purchase ones.
            if (priceRights.Contains(PriceGrantType.LsSalePrice))
            {
                cols.Add(originSalePriceCol);
                cols.Add(newSalePriceCol);
                if (showDifference)
                {
                    cols.Add(new t_sys_grid_column_setting
                    {
                        flag = "RptPriceChangeQuery",
                        field = "sale_price_difference",
                        title = "售价差值",
                        width = 120,
                        align = "center",
                        halign = "center",
                        formatter = "amount",
                        editor = "span",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 13,
                        operId = "",
                    });
                    cols.Add(new t_sys_grid_column_setting
                    {
                        flag = "RptPriceChangeQuery",
                        field = "sale_price_amount_diff",
                        title = "售价差额",
                        width = 120,
                        align = "center",
                        halign = "center",
                        formatter = "amount",
                        editor = "span",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 14,
                        operId = "",
                    });
                }
            }
            // This right adds five pairs at once: old_price2/new_price2 and the four
            // old_vipN/new_vipN pairs.
            if (priceRights.Contains(PriceGrantType.VipPrice))
            {
                cols.Add(originVipPriceCol);
                cols.Add(newVipPriceCol);
                cols.Add(originVipPrice2Col);
                cols.Add(newVipPrice2Col);
                cols.Add(originVipPrice3Col);
                cols.Add(newVipPrice3Col);
                cols.Add(originVipPrice4Col);
                cols.Add(newVipPrice4Col);
                cols.Add(originVipPrice5Col);
                cols.Add(newVipPrice5Col);
            }
            // Adds only the old_price3/new_price3 pair; no difference columns are tied to this
            // right.
            if (priceRights.Contains(PriceGrantType.WspPrice))
            {
                cols.Add(originWspCol);
                cols.Add(newWspCol);
            }
            // Adds only the old_price4/new_price4 pair, the last group checked. After this, cols
            // holds everything accumulated above.
            if (priceRights.Contains(PriceGrantType.DMSPrice))
            {
                cols.Add(originDmsCol);
                cols.Add(newDmsCol);
            }
            #endregion
        }
    }
}
