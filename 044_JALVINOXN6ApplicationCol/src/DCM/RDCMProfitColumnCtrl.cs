/*
 * Adds permission-dependent money and cost columns to the column lists of a set of profit and
 * delivery report grids. Each class implements IGridColumnCtrl with one method,
 * DealColumnsWithOperRights. That method builds fresh t_sys_grid_column_setting objects for its
 * price-related fields, gets the operator's price rights from a new OperGrantService, and appends
 * only the columns those rights allow. The caller's list is changed in place and nothing is
 * returned. Columns are only ever appended, never removed or replaced, and an operator holding
 * none of the checked rights gets back the list unchanged.
 */
namespace JALVINO.XN6.Application.Col.DCM
{
    using JALVINO.XN6.Domain.Admin.Contract;
    using JALVINO.XN6.Domain.Admin.Implement;
    using JALVINO.XN6.Entity;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Column control for the branch profit grid: seven outgoing, incoming, tax and margin columns,
    /// added together as one block when the operator holds AMT or MO.
    /// </summary>
    public class RptBranchProfitColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Works only by appending to cols, so the caller reads the result from its own list. cols
        /// must be non-null whenever a right matches, because Add is called on it directly. The
        /// method does not look at what cols already holds, so calling it twice with the same list
        /// appends the same fields twice.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Every column here carries the flag RptBranchProfit and a fixed orderIndex: mo_amt 7,
            // mo_costprofit 8, mo_costrate 9, notax_mo_amt 10, mi_amt 12, notax_mi_amt 13, tax_amt
            // 14. Width, alignment, sortable, hidden and isPrint are the same on all seven; only
            // field, title, formatter and orderIndex differ.
            t_sys_grid_column_setting col4 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchProfit",
                field = "mo_amt",
                title = "调出金额",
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
                orderIndex = 7,
                operId = ""
            };
            t_sys_grid_column_setting col5 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchProfit",
                field = "mo_costprofit",
                title = "调出毛利",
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
                orderIndex = 8,
                operId = ""
            };
            // The margin rate uses the percent formatter while the other six use amount. The
            // formatter value is passed through as a plain string for the grid to interpret.
            t_sys_grid_column_setting col6 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchProfit",
                field = "mo_costrate",
                title = "调出毛利率",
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
                orderIndex = 9,
                operId = ""
            };
            // The two notax_ columns and tax_amt sit between the outgoing and incoming amounts by
            // orderIndex, but they are appended after them in the list.
            t_sys_grid_column_setting col7 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchProfit",
                field = "notax_mo_amt",
                title = "不含税调出金额",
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
                orderIndex = 10,
                operId = ""
            };
            t_sys_grid_column_setting col9 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchProfit",
                field = "mi_amt",
                title = "调入金额",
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
                orderIndex = 12,
                operId = ""
            };
            t_sys_grid_column_setting col10 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchProfit",
                field = "notax_mi_amt",
                title = "不含税调入金额",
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
                orderIndex = 13,
                operId = ""
            };
            t_sys_grid_column_setting col11 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchProfit",
                field = "tax_amt",
                title = "税额",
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
                orderIndex = 14,
                operId = ""
            };

            // A new service instance is created on every call and nothing is kept on the class, so
            // each call reads the operator's rights afresh.
            var srv = new OperGrantService();

            // priceRights is only ever queried with Contains, so only which rights are present
            // matters, not their order or count.
            var priceRights = srv.GetPriceRights(operId);
            // AMT is tested first, and MO only when AMT is absent. Both branches add the same
            // seven columns in the same order, so an operator with AMT, MO or both sees an
            // identical result. An operator with neither right gets no columns from this method.
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                // Append order is mo_amt, notax_mo_amt, mi_amt, notax_mi_amt, tax_amt, margin,
                // margin rate. By orderIndex that reads 7, 10, 12, 13, 14, 8, 9, so list position
                // does not follow orderIndex, and anything that needs display order has to read
                // orderIndex itself.
                cols.Add(col4);
                cols.Add(col7);
                cols.Add(col9);
                cols.Add(col10);
                cols.Add(col11);
                cols.Add(col5);
                cols.Add(col6);
            }
            else if (priceRights.Contains(PriceGrantType.MO))
            {
                cols.Add(col4);
                cols.Add(col7);
                cols.Add(col9);
                cols.Add(col10);
                cols.Add(col11);
                cols.Add(col5);
                cols.Add(col6);
            }
        }
    }

    /// <summary>
    /// Column control for the item-level DCM profit sheet: cost price and cost amount, added as a
    /// pair when the operator holds AMT or MI.
    /// </summary>
    public class RptDcmProfitSheetByItemColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // cost_price uses the price formatter at orderIndex 8, and cost_amt uses the amount
            // formatter at orderIndex 9, so the pair sits side by side.
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "RptDcmProfitSheetByItem",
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
                orderIndex = 8,
                operId = ""
            };
            t_sys_grid_column_setting col11 = new t_sys_grid_column_setting()
            {
                flag = "RptDcmProfitSheetByItem",
                field = "cost_amt",
                title = "成本金额",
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
                orderIndex = 9,
                operId = ""
            };

            // As in the other controls, the rights are fetched after the columns are built. The
            // column objects therefore exist on every call, even when none of them is added.
            var srv = new OperGrantService();

            var priceRights = srv.GetPriceRights(operId);
            // This grid falls back to MI rather than the MO used by the branch profit grid. Either
            // right adds both cost columns, and neither adds nothing.
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                cols.Add(col1);
                cols.Add(col11);
            }
            else if (priceRights.Contains(PriceGrantType.MI))
            {
                cols.Add(col1);
                cols.Add(col11);
            }
        }
    }

    /// <summary>
    /// Same two cost columns, orderIndex values and AMT-then-MI rule as the item-level sheet above.
    /// Here both columns carry the flag RptDeliveryProfitSheet.
    /// </summary>
    public class RptDcmProfitSheetColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitSheet",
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
                orderIndex = 8,
                operId = ""
            };
            t_sys_grid_column_setting col11 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitSheet",
                field = "cost_amt",
                title = "成本金额",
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
                orderIndex = 9,
                operId = ""
            };

            var srv = new OperGrantService();

            var priceRights = srv.GetPriceRights(operId);
            // With AMT or MI the list grows by exactly two entries, cost_price then cost_amt. With
            // neither right its count stays the same.
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                cols.Add(col1);
                cols.Add(col11);
            }
            else if (priceRights.Contains(PriceGrantType.MI))
            {
                cols.Add(col1);
                cols.Add(col11);
            }
        }
    }

    /// <summary>
    /// Column control for the big-class delivery profit grid: outgoing cost, outgoing amount and
    /// incoming amount, gated by AMT or, failing that, MO.
    /// </summary>
    public class RptDeliveryProfitBigClassColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // mo_costamt, mo_amt and mi_amt get orderIndex 5, 6 and 10 under the flag
            // RptDeliveryProfitBigClass. All three use the amount formatter.
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBigClass",
                field = "mo_costamt",
                title = "调出成本",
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
                orderIndex = 5,
                operId = ""
            };
            t_sys_grid_column_setting col4 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBigClass",
                field = "mo_amt",
                title = "调出金额",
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
                orderIndex = 6,
                operId = ""
            };
            t_sys_grid_column_setting col12 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBigClass",
                field = "mi_amt",
                title = "调入金额",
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
                orderIndex = 10,
                operId = ""
            };

            var srv = new OperGrantService();

            var priceRights = srv.GetPriceRights(operId);
            // Either right appends the three columns in the same order, mo_costamt, mo_amt,
            // mi_amt, which here also matches their orderIndex order.
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                cols.Add(col1);
                cols.Add(col4);
                cols.Add(col12);
            }
            else if (priceRights.Contains(PriceGrantType.MO))
            {
                cols.Add(col1);
                cols.Add(col4);
                cols.Add(col12);
            }
        }
    }

    /// <summary>
    /// This class is declared with no access modifier, so by C# rules it is internal and can only
    /// be created from inside its own assembly. Its method is the same add-only, AMT-or-MO pattern
    /// as the public controls.
    /// </summary>
    class RptDeliveryProfitBranchColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The five columns carry orderIndex 3 (mo_costamt), 4 (mo_amt), 5 (mo_costprofit), 6
            // (mo_costrate) and 8 (mi_amt), all under the flag RptDeliveryProfitBranch.
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBranch",
                field = "mo_costamt",
                title = "调出成本",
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
                orderIndex = 3,
                operId = ""
            };
            t_sys_grid_column_setting col5 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBranch",
                field = "mo_amt",
                title = "调出金额",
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
                orderIndex = 4,
                operId = ""
            };
            t_sys_grid_column_setting col6 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBranch",
                field = "mo_costprofit",
                title = "调出毛利",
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
                orderIndex = 5,
                operId = ""
            };
            // Only the margin rate column uses the percent formatter. The other four use amount.
            t_sys_grid_column_setting col7 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBranch",
                field = "mo_costrate",
                title = "调出毛利率",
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
                orderIndex = 6,
                operId = ""
            };
            t_sys_grid_column_setting col13 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBranch",
                field = "mi_amt",
                title = "调入金额",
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
                orderIndex = 8,
                operId = ""
            };

            var srv = new OperGrantService();

            var priceRights = srv.GetPriceRights(operId);
            // AMT or MO appends mo_costamt, mo_amt, mi_amt, mo_costprofit, mo_costrate. That is
            // orderIndex 3, 4, 8, 5, 6 in list order, so the incoming amount lands before the
            // margins in the list though it sorts after them by index.
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                cols.Add(col1);
                cols.Add(col5);
                cols.Add(col13);
                cols.Add(col6);
                cols.Add(col7);
            }
            else if (priceRights.Contains(PriceGrantType.MO))
            {
                cols.Add(col1);
                cols.Add(col5);
                cols.Add(col13);
                cols.Add(col6);
                cols.Add(col7);
            }
        }
    }

    /// <summary>
    /// Column control for the brand delivery profit grid. It has the same three fields, orderIndex
    /// 5, 6 and 10, and the same AMT-or-MO rule as the big-class grid.
    /// </summary>
    public class RptDeliveryProfitBrandColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBrand",
                field = "mo_costamt",
                title = "调出成本",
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
                orderIndex = 5,
                operId = ""
            };
            t_sys_grid_column_setting col5 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBrand",
                field = "mo_amt",
                title = "调出金额",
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
                orderIndex = 6,
                operId = ""
            };
            t_sys_grid_column_setting col13 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBrand",
                field = "mi_amt",
                title = "调入金额",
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
                orderIndex = 10,
                operId = ""
            };

            var srv = new OperGrantService();

            var priceRights = srv.GetPriceRights(operId);
            // Holding both AMT and MO never adds the columns twice, because the MO test sits in an
            // else branch.
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                cols.Add(col1);
                cols.Add(col5);
                cols.Add(col13);
            }
            else if (priceRights.Contains(PriceGrantType.MO))
            {
                cols.Add(col1);
                cols.Add(col5);
                cols.Add(col13);
            }
        }
    }

    /// <summary>
    /// Column control for the class delivery profit grid. It has the same three fields and
    /// orderIndex values as the brand grid, and its columns carry the flag RptDeliveryProfitBrand.
    /// </summary>
    public class RptDeliveryProfitClassColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBrand",
                field = "mo_costamt",
                title = "调出成本",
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
                orderIndex = 5,
                operId = ""
            };
            t_sys_grid_column_setting col5 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBrand",
                field = "mo_amt",
                title = "调出金额",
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
                orderIndex = 6,
                operId = ""
            };
            t_sys_grid_column_setting col13 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBrand",
                field = "mi_amt",
                title = "调入金额",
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
                orderIndex = 10,
                operId = ""
            };

            var srv = new OperGrantService();

            var priceRights = srv.GetPriceRights(operId);
            // Same gate as the other outgoing-cost grids. AMT, or MO when AMT is absent, appends
            // mo_costamt, mo_amt, mi_amt.
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                cols.Add(col1);
                cols.Add(col5);
                cols.Add(col13);
            }
            else if (priceRights.Contains(PriceGrantType.MO))
            {
                cols.Add(col1);
                cols.Add(col5);
                cols.Add(col13);
            }
        }
    }

    /// <summary>
    /// Column control for the item delivery profit grid. Its three fields sit further right:
    /// mo_costamt at 10, mo_amt at 11 and mi_amt at 15. Its flag is also RptDeliveryProfitBrand.
    /// </summary>
    public class RptDeliveryProfitItemColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBrand",
                field = "mo_costamt",
                title = "调出成本",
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
                orderIndex = 10,
                operId = ""
            };
            t_sys_grid_column_setting col5 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBrand",
                field = "mo_amt",
                title = "调出金额",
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
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting col13 = new t_sys_grid_column_setting()
            {
                flag = "RptDeliveryProfitBrand",
                field = "mi_amt",
                title = "调入金额",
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
                orderIndex = 15,
                operId = ""
            };

            var srv = new OperGrantService();

            var priceRights = srv.GetPriceRights(operId);
            // Either right produces the same three columns. The orderIndex values are the only
            // difference from the brand and class controls.
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                cols.Add(col1);
                cols.Add(col5);
                cols.Add(col13);
            }
            else if (priceRights.Contains(PriceGrantType.MO))
            {
                cols.Add(col1);
                cols.Add(col5);
                cols.Add(col13);
            }
        }
    }

    /// <summary>
    /// The one control here whose output depends on how it was constructed. gridFlag sets both the
    /// flag stamped on each column and the orderIndex values, so a single class serves more than
    /// one delivery profit grid.
    /// </summary>
    public class RptDeliveryProfitSheetColumnCtrl:IGridColumnCtrl
    {
        /// <summary>
        /// Set only by the one-argument constructor and never changed afterwards. It is read three
        /// times: by the order switch, by each column's flag, and by the add logic.
        /// </summary>
        private string gridFlag;
        /// <summary>
        /// Leaves gridFlag null. A null gridFlag matches no case in the switch, so the default
        /// order values apply, and every column gets a null flag.
        /// </summary>
        public RptDeliveryProfitSheetColumnCtrl() { }
        public RptDeliveryProfitSheetColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        /// <summary>
        /// Works in two stages. First it settles the four orderIndex values for the current
        /// gridFlag. Then it appends columns by rights, with some columns allowed only for one
        /// grid.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Default orderIndex values, used for any gridFlag the switch does not name:
            // cost_price 8, cost_amt 9, sub_amt 7, valid_price 10.
            var colOrder1 = 8;
            var colOrder2 = 9;
            var colOrder3 = 7;
            var colOrder4 = 10;

            // For RptDeliveryProfitSheet all four values are reassigned: valid_price 7, sub_amt 8,
            // cost_price 9, cost_amt 10. For RptDeliveryProfitBySheet only two change: sub_amt 6
            // and cost_amt 7, while cost_price keeps 8 and valid_price keeps 10.
            switch (gridFlag)
            {
                case "RptDeliveryProfitSheet":
                    colOrder4 = 7;
                    colOrder3 = 8;
                    colOrder1 = 9;
                    colOrder2 = 10;
                    break;
                case "RptDeliveryProfitBySheet":
                    colOrder3 = 6;
                    colOrder2 = 7;
                    break;
            }

            // Every column here takes its flag from this.gridFlag rather than a literal, so the
            // columns belong to whichever grid this instance was built for.
            var col1 = new t_sys_grid_column_setting()
            {
                flag = this.gridFlag,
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
                orderIndex = colOrder1,
                operId = ""
            };
            var col11 = new t_sys_grid_column_setting()
            {
                flag = this.gridFlag,
                field = "cost_amt",
                title = "成本金额",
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
                orderIndex = colOrder2,
                operId = ""
            };
            // sub_amt and cost_amt are the only columns every grid flag can receive. cost_price
            // and valid_price are appended only for RptDeliveryProfitSheet.
            var col12 = new t_sys_grid_column_setting()
            {
                flag = this.gridFlag,
                field = "sub_amt",
                title = "配送金额",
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
                orderIndex = colOrder3,
                operId = ""
            };
            var col13 = new t_sys_grid_column_setting()
            {
                flag = this.gridFlag,
                field = "valid_price",
                title = "配送单价",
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
                orderIndex = colOrder4,
                operId = ""
            };

            var srv = new OperGrantService();

            var priceRights = srv.GetPriceRights(operId);

            // Under AMT, every flag gets sub_amt then cost_amt. RptDeliveryProfitSheet also gets
            // cost_price and valid_price between them. Example for that flag: the list grows by
            // sub_amt(8), cost_price(9), valid_price(7), cost_amt(10).
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                cols.Add(col12);
                if (this.gridFlag == "RptDeliveryProfitSheet")
                {
                    cols.Add(col1);
                    cols.Add(col13);
                }
                cols.Add(col11);
            }
            else
            {
                // Without AMT, MI and MO are tested independently, so both can add. Example for
                // RptDeliveryProfitSheet with MI and MO: cost_price, cost_amt, valid_price,
                // sub_amt, which are the same four columns as under AMT in a different list order.
                // With only MO on RptDeliveryProfitBySheet, just sub_amt (orderIndex 6) is added.
                if (priceRights.Contains(PriceGrantType.MI))
                {
                    if (this.gridFlag == "RptDeliveryProfitSheet")
                    {
                        cols.Add(col1);
                    }
                    cols.Add(col11);
                }
                if (priceRights.Contains(PriceGrantType.MO))
                {
                    if (this.gridFlag == "RptDeliveryProfitSheet")
                    {
                        cols.Add(col13);
                    }
                    cols.Add(col12);
                }
            }
        }
    }

    /// <summary>
    /// Column control for the direct delivery detail grid. It is the only control here that splits
    /// the rights into four separate groups when AMT is absent.
    /// </summary>
    public class RptDirectDeliveryDetailQueryColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // do_amt (21), do_di_qty (22), di_amt (24), valid_price (25), sale_price (26) and
            // saleTotal (27) are built visible.
            t_sys_grid_column_setting col4 = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryDetailQuery",
                field = "do_amt",
                title = "调出金额",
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
                orderIndex = 21,
                operId = ""
            };
            t_sys_grid_column_setting col7 = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryDetailQuery",
                field = "di_amt",
                title = "调入金额",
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
                orderIndex = 24,
                operId = ""
            };
            t_sys_grid_column_setting col6 = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryDetailQuery",
                field = "valid_price",
                title = "实价",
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
                orderIndex = 25,
                operId = ""
            };
            t_sys_grid_column_setting col8 = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryDetailQuery",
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
                orderIndex = 26,
                operId = ""
            };
            t_sys_grid_column_setting col9 = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryDetailQuery",
                field = "saleTotal",
                title = "售价汇总",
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
                orderIndex = 27,
                operId = ""
            };
            // do_di_qty is a quantity column, with the qty formatter and width 110. It is added
            // only in the AMT branch; no single right in the else branch adds it.
            t_sys_grid_column_setting col10 = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryDetailQuery",
                field = "do_di_qty",
                title = "调出调入数量差额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };
            // avg_price and avg_amt are built with hidden set to "1" and both use orderIndex 34.
            // When a right allows them they are appended as hidden entries rather than left out.
            t_sys_grid_column_setting col11 = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryDetailQuery",
                field = "avg_price",
                title = "成本价",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                operId = ""
            };
            t_sys_grid_column_setting col12 = new t_sys_grid_column_setting()
            {
                flag = "RptDirectDeliveryDetailQuery",
                field = "avg_amt",
                title = "成本金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                operId = ""
            };

            var srv = new OperGrantService();

            var priceRights = srv.GetPriceRights(operId);
            // AMT appends all eight columns: do_amt, di_amt, valid_price, sale_price, saleTotal,
            // do_di_qty, avg_price, avg_amt.
            if (priceRights.Contains(PriceGrantType.AMT))
            {
                cols.Add(col4);
                cols.Add(col7);
                cols.Add(col6);
                cols.Add(col8);
                cols.Add(col9);
                cols.Add(col10);
                cols.Add(col11);
                cols.Add(col12);
            }
            else
            {
                // Each of VALID, MI, MO and SALE is checked on its own, so the result is the union
                // of the groups the operator holds. Example: VALID plus SALE gives valid_price,
                // sale_price and saleTotal, with no transfer amounts and no cost columns.
                if (priceRights.Contains(PriceGrantType.VALID))
                {
                    cols.Add(col6);
                }
                // MI unlocks the two hidden cost columns together.
                if (priceRights.Contains(PriceGrantType.MI))
                {
                    cols.Add(col11);
                    cols.Add(col12);
                }
                // MO adds both the outgoing and the incoming amount, do_amt and di_amt, as a pair.
                if (priceRights.Contains(PriceGrantType.MO))
                {
                    cols.Add(col4);
                    cols.Add(col7);
                }
                // SALE adds the unit sale price and its total together, so one never appears
                // without the other.
                if (priceRights.Contains(PriceGrantType.SALE))
                {
                    cols.Add(col8);
                    cols.Add(col9);
                }
            }
        }
    }
}
