/*
 * Appends price-sensitive columns to one of several purchase report grids. The grid flag given at
 * construction decides both where the columns sit and which columns each right unlocks. The method
 * first sets eight orderIndex values from the flag and builds eleven column settings carrying that
 * flag. It then fetches the operator's price rights from OperGrantService and runs a cascade from
 * VisitPur, through sale plus price, to price alone, ending with a sale-only step. Within each
 * step a second switch on the flag picks the columns, so a flag missing from that switch adds
 * nothing at that step.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// Summary description for RptPurchaseItemQueryGridColumnCtr
    /// </summary>
    public class RptPurchaseItemQueryGridColumnCtr : IGridColumnCtrl
    {
        /// <summary>
        /// Set only by the one-argument constructor. It is stamped on every column's flag and
        /// drives every switch below.
        /// </summary>
        private string gridFlag;

        /// <summary>
        /// Leaves gridFlag null. A null flag matches no case in any switch, so
        /// DealColumnsWithOperRights then adds no columns at all.
        /// </summary>
        public RptPurchaseItemQueryGridColumnCtr()
        {
        }

        public RptPurchaseItemQueryGridColumnCtr(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }


        /// <summary>
        /// cols is appended to, not replaced; the columns added depend on both operId's rights and
        /// gridFlag.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Each colNOrderIndex feeds the setting numbered one lower: col1OrderIndex goes to
            // col, col2OrderIndex goes to col1, and so on. col8OrderIndex is shared by col7
            // through col10. These defaults apply to any flag not listed in the switch, such as
            // RptPurchaseDayQueryItem.
            int col1OrderIndex = 4; //零售价排序
            int col2OrderIndex = 6; //小计金额
            int col3OrderIndex = 8; //进货金额
            int col4OrderIndex = 10; //退货金额
            int col5OrderIndex = 11; //销售金额
            int col6OrderIndex = 12; //进销差额
            int col7OrderIndex = 15; //未税金额
            int col8OrderIndex = 16; //赠送金额
            switch (gridFlag)
            {
                // Restates the defaults, so the item grid and unlisted flags get identical
                // positions.
                case "RptPurchaseItemQueryItem":
                    col1OrderIndex = 4;
                    col2OrderIndex = 6;
                    col3OrderIndex = 8;
                    col4OrderIndex = 10;
                    col5OrderIndex = 11;
                    col6OrderIndex = 12;
                    col7OrderIndex = 15;
                    col8OrderIndex = 16;
                    break;
                // Class and Brand grids never receive the retail price column, and their positions
                // are shifted down: for example, sub_amt moves from 6 to 3 and plus_amt moves from
                // 12 to 9. col1OrderIndex (4) and col7OrderIndex (15) keep their defaults.
                case "RptPurchaseItemQueryClass":
                case "RptPurchaseItemQueryBrand":
                    col2OrderIndex = 3;
                    col3OrderIndex = 5;
                    col4OrderIndex = 7;
                    col5OrderIndex = 8;
                    col6OrderIndex = 9;
                    col8OrderIndex = 16;
                    break;
                // Supply, supply-big-class and branch grids shift by a smaller amount: sub_amt
                // moves to 4 and plus_amt to 10. col8OrderIndex keeps its default of 16, the same
                // value the Class/Brand case assigns explicitly.
                case "RptPurchaseItemQuerySupply":
                case "RptPurchaseItemQuerySupplyBigClass":
                case "RptPurchaseItemQueryBranch":
                    col2OrderIndex = 4;
                    col3OrderIndex = 6;
                    col4OrderIndex = 8;
                    col5OrderIndex = 9;
                    col6OrderIndex = 10;
                    break;

            }

            // The retail price column uses the "price" formatter and has checkbox "" rather than
            // the "0" used by the amount columns. Only the item-level grid ever receives it.
            t_sys_grid_column_setting col = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "sale_price",
                title = "零售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = col1OrderIndex,
                operId = ""
            };
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "sub_amt",
                title = "小计金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col2OrderIndex,
                operId = ""
            };
            t_sys_grid_column_setting col2 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "pi_amt",
                title = "进货金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col3OrderIndex,
                operId = ""
            };
            t_sys_grid_column_setting col3 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "return_amt",
                title = "退货金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col4OrderIndex,
                operId = ""
            };
            t_sys_grid_column_setting col4 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "sale_amt",
                title = "销售金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col5OrderIndex,
                operId = ""
            };

            t_sys_grid_column_setting col5 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "plus_amt",
                title = "进销差额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col6OrderIndex,
                operId = ""
            };

            t_sys_grid_column_setting col6 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "sub_amt_notax",
                title = "未税金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col7OrderIndex,
                operId = ""
            };

            t_sys_grid_column_setting col7 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "give_amt",
                title = "赠送金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col8OrderIndex,
                operId = ""
            };

            // The three retail-valued columns, col8 to col10, are wider at 130 and start hidden
            // with hidden "1". They take the same orderIndex as the gift amount column, so all
            // four share one position value.
            t_sys_grid_column_setting col8 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "pi_amt_sale",
                title = "进货金额(零售价)",
                width = 130,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col8OrderIndex,
                operId = ""
            };

            t_sys_grid_column_setting col9 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "return_amt_sale",
                title = "退货金额(零售价)",
                width = 130,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col8OrderIndex,
                operId = ""
            };

            t_sys_grid_column_setting col10 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "give_amt_sale",
                title = "赠送金额(零售价)",
                width = 130,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col8OrderIndex,
                operId = ""
            };

            // Rights are fetched after the settings are built, and the checks below run from the
            // widest right to the narrowest.
            var srv = new OperGrantService();
            var rights = srv.GetPriceRights(operId);

            // With VisitPur, the item grid gets all eleven columns. The aggregate grids and
            // RptPurchaseDayQueryItem get subtotal through untaxed amount, and only the Class and
            // Branch flags also get the gift amount. The return skips every later check; without
            // it, an operator who also holds VisitSale would get the sale-only columns a second
            // time.
            if (rights.Contains(PriceGrantType.VisitPur))
            {
                switch (gridFlag)
                {
                    case "RptPurchaseItemQueryItem":
                        cols.Add(col);
                        cols.Add(col1);
                        cols.Add(col2);
                        cols.Add(col3);
                        cols.Add(col4);
                        cols.Add(col5);
                        cols.Add(col6);
                        cols.Add(col7);
                        cols.Add(col8);
                        cols.Add(col9);
                        cols.Add(col10);
                        break;
                    case "RptPurchaseItemQueryClass":
                    case "RptPurchaseItemQueryBrand":
                    case "RptPurchaseItemQuerySupply":
                    case "RptPurchaseItemQuerySupplyBigClass":
                    case "RptPurchaseItemQueryBranch":
                    // This flag appears only in this branch, so under any other rights it gets no
                    // columns, and its positions come from the defaults above.
                    case "RptPurchaseDayQueryItem":
                        cols.Add(col1);
                        cols.Add(col2);
                        cols.Add(col3);
                        cols.Add(col4);
                        cols.Add(col5);
                        cols.Add(col6);
                        if (gridFlag == "RptPurchaseItemQueryClass" || gridFlag == "RptPurchaseItemQueryBranch")
                        {
                            cols.Add(col7);
                        }
                        break;
                }
                return;
            }
            else if (rights.Contains(PriceGrantType.VisitSale) && rights.Contains(PriceGrantType.VisitPrice))
            {
                // Sale and price together give the item grid retail price through untaxed amount,
                // seven columns in all, and give the aggregate grids subtotal through
                // purchase-sale difference. Neither gets the gift amount or the retail-valued
                // amounts. The return keeps the sale-only step from adding col4, and col on the
                // item grid, a second time.
                switch (gridFlag)
                {
                    case "RptPurchaseItemQueryItem":
                        cols.Add(col);
                        cols.Add(col1);
                        cols.Add(col2);
                        cols.Add(col3);
                        cols.Add(col4);
                        cols.Add(col5);
                        cols.Add(col6);
                        break;
                    case "RptPurchaseItemQueryClass":
                    case "RptPurchaseItemQueryBrand":
                    case "RptPurchaseItemQuerySupply":
                    case "RptPurchaseItemQuerySupplyBigClass":
                    case "RptPurchaseItemQueryBranch":
                        cols.Add(col1);
                        cols.Add(col2);
                        cols.Add(col3);
                        cols.Add(col4);
                        cols.Add(col5);
                        break;
                }
                return;
            }
            else if (rights.Contains(PriceGrantType.VisitPrice))
            {

                // Price without sale gives the purchase-side amounts and the untaxed amount. The
                // item grid, Class and Branch also get the gift amount. There is no retail price,
                // sale amount or difference. Falling through adds nothing more, because the next
                // check needs VisitSale, which is always absent when this branch runs.
                switch (gridFlag)
                {
                    case "RptPurchaseItemQueryItem":
                        cols.Add(col1);
                        cols.Add(col2);
                        cols.Add(col3);
                        cols.Add(col6);
                        cols.Add(col7);
                        break;
                    case "RptPurchaseItemQueryClass":
                    case "RptPurchaseItemQueryBrand":
                    case "RptPurchaseItemQuerySupply":
                    case "RptPurchaseItemQuerySupplyBigClass":
                    case "RptPurchaseItemQueryBranch":
                        cols.Add(col1);
                        cols.Add(col2);
                        cols.Add(col3);
                        cols.Add(col6);
                        if (gridFlag == "RptPurchaseItemQueryClass" || gridFlag == "RptPurchaseItemQueryBranch")
                        {
                            cols.Add(col7);
                        }
                        break;
                }

            }
            // This passes only for operators with VisitSale but neither VisitPur nor VisitPrice.
            // The item grid then shows retail price, sale amount and the three hidden
            // retail-valued amounts, with no purchase-side amount, and the aggregate grids show
            // only the sale amount. Example: rights {VisitSale} on RptPurchaseItemQueryBrand add
            // just sale_amt, at position 8.
            if (rights.Contains(PriceGrantType.VisitSale))
            {
                switch (gridFlag)
                {
                    case "RptPurchaseItemQueryItem":
                        cols.Add(col);
                        cols.Add(col4);
                        cols.Add(col8);
                        cols.Add(col9);
                        cols.Add(col10);
                        break;
                    case "RptPurchaseItemQueryClass":
                    case "RptPurchaseItemQueryBrand":
                    case "RptPurchaseItemQuerySupply":
                    case "RptPurchaseItemQuerySupplyBigClass":
                    case "RptPurchaseItemQueryBranch":
                        cols.Add(col4);
                        break;
                }

            }
        }
    }
}
