/*
 * Builds the price-dependent part of the wholesale category statistics grids. After the base class
 * has processed the stored column list, the method drops any sub_tax_amt entry and picks order
 * positions from the grid flag given to the constructor. It then appends column definitions
 * according to the operator's price rights, the branch supplier-visibility setting and the
 * item_batch system setting. The gridFlag field is the only state, and it selects both the
 * ordering and which columns are eligible. Each column object is built once per call, and the
 * early return under price right 0 means no object is added twice in one call.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// One instance serves five grid flags: four summary grids that share one layout, and a detail
    /// grid with its own ordering and columns.
    /// </summary>
    public class RptWholesaleItemClsQueryItemSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Grid flag from the constructor; it becomes the flag of every column created here and
        /// chooses the branches below. With the parameterless constructor it stays null, so no case
        /// matches. Then the only columns added are cost_amt and avg_amt, at default positions 19
        /// and 20, and only when the operator holds price right 2 without right 0.
        /// </summary>
        string gridFlag;

        public RptWholesaleItemClsQueryItemSummaryGridColumnCtrl()
        {

        }

        /// <summary>
        /// Pass one of the five flags handled in the switch; any other text behaves like null, so
        /// nothing grid-specific is added.
        /// </summary>
        public RptWholesaleItemClsQueryItemSummaryGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }
        /// <summary>
        /// Mutates cols in place and returns nothing. Price rights are tested in the order 0, 3, 2,
        /// 4. Right 0 adds the full set for the flag and returns at once. Otherwise each of 3, 2
        /// and 4 that is held adds its own group, and no two groups share a column. For example, an
        /// operator with rights 2 and 4 on the class summary grid ends with cost_amt, avg_amt,
        /// sml_sub_amt, sub_tax_amt, sub_amt, return_amt and send_amt.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs before the removal below, so whatever the base step leaves in cols is filtered
            // first and then extended.
            base.DealColumnsWithOperRights(operId, cols);

            // Strips every stored sub_tax_amt entry, so the column appears only when it is rebuilt
            // below. That happens for the four summary flags under price right 0 or 4; on the
            // detail grid it never appears.
            cols.RemoveAll(p => p.field == "sub_tax_amt");

            // Each variable is the orderIndex of one column: 1 cost_amt, 2 sml_sub_amt, 3
            // sub_tax_amt, 4 sub_amt, 5 return_amt, 6 send_amt, 7 valid_price, 8 sale_price, 9
            // avg_amt, 10 the reference sale_price column, 11 sale_amt. The four summary cases
            // reassign these same values, so the defaults also hold for an unknown or null flag.
            int orderIndex1 = 19;
            int orderIndex2 = 9;
            int orderIndex3 = 10;
            int orderIndex4 = 13;
            int orderIndex5 = 15;
            int orderIndex6 = 18;
            int orderIndex7 = 15;
            int orderIndex8 = 18;
            int orderIndex9 = 20;
            int orderIndex10 = 22;
            int orderIndex11 = 23;
            // Only the detail case changes any value; a flag that matches no case keeps every
            // default.
            switch (gridFlag)
            {
                #region 批发品类统计
                case "RptWholesaleItemClsQueryItemSummary":
                    orderIndex1 = 19;
                    orderIndex2 = 9;
                    orderIndex3 = 10;
                    orderIndex4 = 13;
                    orderIndex5 = 15;
                    orderIndex6 = 18;
                    orderIndex9 = 20;
                    orderIndex10 = 22;
                    orderIndex11 = 23;
                    break;
                case "RptWholesaleItemClsQueryClsSummary":
                    orderIndex1 = 19;
                    orderIndex2 = 9;
                    orderIndex3 = 10;
                    orderIndex4 = 13;
                    orderIndex5 = 15;
                    orderIndex6 = 18;
                    orderIndex9 = 20;
                    break;
                case "RptWholesaleItemClsQueryBrandSummary":
                    orderIndex1 = 19;
                    orderIndex2 = 9;
                    orderIndex3 = 10;
                    orderIndex4 = 13;
                    orderIndex5 = 15;
                    orderIndex6 = 18;
                    orderIndex9 = 20;
                    break;
                case "RptWholesaleItemClsQuerySheetSummary":
                    orderIndex1 = 19;
                    orderIndex2 = 9;
                    orderIndex3 = 10;
                    orderIndex4 = 13;
                    orderIndex5 = 15;
                    orderIndex6 = 18;
                    orderIndex9 = 20;
                    break;
                #endregion
                #region 批发品类统计 明细
                // Resulting detail order: item_barcode 10 when batches are on, valid_price 15,
                // sale_price 18, sub_amt 22, tax columns 24, send_amt 26, cost_amt 27, avg_amt 28.
                case "RptWholesaleItemClsQueryDetail":
                    orderIndex7 = 15;
                    orderIndex8 = 18;
                    orderIndex4 = 22;
                    orderIndex6 = 26;
                    orderIndex1 = 27;
                    orderIndex9 = 28;
                    break;
                    #endregion
            }

            //权限管理
            OperGrantService operGrantService = new OperGrantService();
            // Only the values 0, 2, 3 and 4 are read from this set by the Contains checks below.
            var priceRights = operGrantService.GetPriceRights(operId);

            OperService operService = new OperService();
            t_sys_operator oper = operService.GetOperator(operId);
            // Operator id "1001" maps to "0000" without reading oper. For any other id,
            // GetOperator must return an operator, or reading branch_no throws a
            // NullReferenceException. The value "0000" also short-circuits the GetIsSupVisible
            // call below.
            var supShowSetting = operId == "1001" ? "0000" : oper.branch_no;

            // Used only for the supplier visibility check on the item summary grid.
            BranchService bService = new BranchService();

            //主供应商
            var col_main_supcust = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "main_supcust",
                title = "主供应商",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };
            // The column objects below are built on every call whatever the rights; only those the
            // later checks add reach cols. Most take their orderIndex from the variables set
            // above, while main_supcust (22), item_barcode (10) and the three tax columns (24) use
            // fixed values.
            var col_sml_sub_amt = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "sml_sub_amt",
                title = "小计金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex2,
                operId = ""
            };
            // Added on both summary and detail grids, so its position comes from orderIndex4: 13
            // for the summary flags and 22 for the detail flag.
            var col_sub_amt = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "sub_amt",
                title = "销售金额",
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
                orderIndex = orderIndex4,
                operId = ""
            };

            var col_return_amt = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "return_amt",
                title = "退货金额",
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
                orderIndex = orderIndex5,
                operId = ""
            };
            var col_send_amt = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "send_amt",
                title = "赠送金额",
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
                orderIndex = orderIndex6,
                operId = ""
            };
            var col_cost_amt = new t_sys_grid_column_setting
            {
                flag = gridFlag,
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
                orderIndex = orderIndex1,
                operId = ""
            };
            var col_avg_amt = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "avg_amt",
                title = "毛利",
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
                orderIndex = orderIndex9,
                operId = ""
            };
            // Only the detail grid adds this, under price right 0 or 4; orderIndex7 is 15 on every
            // path.
            var col_valid_price = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "valid_price",
                title = "批发价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex7,
                operId = ""
            };
            // Shares the field sale_price with the reference column below. This one is added only
            // for the detail flag and the reference column only for the item summary flag, so one
            // grid never gets both.
            var col_sale_price = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "sale_price",
                title = "零售价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex8,
                operId = ""
            };
            var col_sale_sale_price = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "sale_price",
                title = "参考零售价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex10,
                operId = ""
            };
            var col_sale_amt = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "sale_amt",
                title = "参考零售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex11,
                operId = ""
            };
            // Takes the place of the entries removed at the start of the method; added only for
            // the summary flags.
            var col_sub_tax_amt = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "sub_tax_amt",
                title = "不含税售价金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex3,
                operId = ""
            };
            // Hidden and left out of printing by default. It is added only on the detail grid when
            // item_batch reads "1", independent of price rights.
            var col_item_barcode = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "item_barcode",
                title = "批次号",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            // The three tax columns all carry orderIndex 24 and are always added together, only on
            // the detail grid under price right 0 or 4.
            var col_tax = new t_sys_grid_column_setting   //销项税
            {
                flag = gridFlag,
                field = "tax",
                title = "销项税",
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
            var col_tax_amt = new t_sys_grid_column_setting  //税额
            {
                flag = gridFlag,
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
                orderIndex = 24,
                operId = ""
            };
            var col_untaxed_income = new t_sys_grid_column_setting    //不含税金额
            {
                flag = gridFlag,
                field = "untaxed_income",
                title = "不含税金额",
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

            #region 只有批发品类统计里有 主供应商
            // Only the item summary grid gets the main supplier column. It is added before the
            // rights checks, so it does not depend on price rights.
            if (gridFlag == "RptWholesaleItemClsQueryItemSummary")
            {
                // When supShowSetting is "0000" the branch service is not queried; otherwise the
                // column is added only if GetIsSupVisible returns exactly "1".
                if (supShowSetting == "0000" || bService.GetIsSupVisible(supShowSetting) == "1") //是否显示供应商信息
                {
                    cols.Add(col_main_supcust);
                }
            }
            #endregion

            ISysSettingService iSysSettingService = new SysSettingService();
            // The flag test comes first, so the system setting is read only for the detail grid;
            // the column is added only when it returns "1".
            if (gridFlag == "RptWholesaleItemClsQueryDetail" && iSysSettingService.GetSystemValByVarId("item_batch", "0", true) == "1")
            {
                cols.Add(col_item_barcode);
            }

            //当权限中有成本价时
            if (priceRights.Contains((PriceGrantType)0))
            {
                #region gridFlag添加
                // Price right 0 gives the widest set for the flag. The return after this block
                // skips the checks for rights 3, 2 and 4, which would otherwise add cost_amt,
                // avg_amt and other objects already in cols a second time.
                switch (gridFlag)
                {
                    #region 批发品类统计
                    case "RptWholesaleItemClsQueryItemSummary":
                    case "RptWholesaleItemClsQueryClsSummary":
                    case "RptWholesaleItemClsQueryBrandSummary":
                    case "RptWholesaleItemClsQuerySheetSummary":
                        cols.Add(col_cost_amt);
                        cols.Add(col_sml_sub_amt);
                        cols.Add(col_sub_tax_amt);
                        cols.Add(col_sub_amt);
                        cols.Add(col_return_amt);
                        cols.Add(col_send_amt);
                        cols.Add(col_avg_amt);
                        break;
                    #endregion
                    #region 批发品类统计 明细
                    case "RptWholesaleItemClsQueryDetail":
                        cols.Add(col_valid_price);
                        cols.Add(col_sale_price);
                        cols.Add(col_sub_amt);
                        cols.Add(col_send_amt);
                        cols.Add(col_cost_amt);
                        cols.Add(col_avg_amt);
                        cols.Add(col_tax);
                        cols.Add(col_tax_amt);
                        cols.Add(col_untaxed_income);
                        break;
                        #endregion
                }
                #endregion

                #region 只有批发品类统计里有 参考零售价和参考零售金额
                // Still under right 0, the two reference retail columns, at 22 and 23, go only to
                // the item summary grid, after its common summary set.
                if (gridFlag == "RptWholesaleItemClsQueryItemSummary")
                {
                    cols.Add(col_sale_sale_price);
                    cols.Add(col_sale_amt);
                }

                #endregion

                return;
            }

            //当权限中有销售单价时
            if (priceRights.Contains((PriceGrantType)3))
            {
                // Under price right 3 the detail grid gets only sale_price and the item summary
                // grid gets the two reference retail columns; the other summary flags get nothing
                // from this right.
                if (gridFlag == "RptWholesaleItemClsQueryDetail")
                {
                cols.Add(col_sale_price);
                }

                #region 只有批发品类统计里有 参考零售价和参考零售金额
                if (gridFlag == "RptWholesaleItemClsQueryItemSummary")
                {
                    cols.Add(col_sale_sale_price);
                    cols.Add(col_sale_amt);
                }
                #endregion
            }

            //当权限中有会员价时
            if (priceRights.Contains((PriceGrantType)2))
            {
                // Price right 2 adds cost_amt and avg_amt for any flag, including an unknown or
                // null one. They sit at 19/20 on summary grids and 27/28 on the detail grid.
                cols.Add(col_cost_amt);
                cols.Add(col_avg_amt);
            }

            //当权限中有批发价时
            if (priceRights.Contains((PriceGrantType)4))
            {
                #region gridFlag添加
                // Price right 4 adds the sales amount columns without cost_amt or avg_amt; on the
                // detail grid it also brings valid_price and the three tax columns.
                switch (gridFlag)
                {
                    #region 批发品类统计
                    case "RptWholesaleItemClsQueryItemSummary":
                    case "RptWholesaleItemClsQueryClsSummary":
                    case "RptWholesaleItemClsQueryBrandSummary":
                    case "RptWholesaleItemClsQuerySheetSummary":
                        cols.Add(col_sml_sub_amt);
                        cols.Add(col_sub_tax_amt);
                        cols.Add(col_sub_amt);
                        cols.Add(col_return_amt);
                        cols.Add(col_send_amt);
                        break;
                    #endregion
                    #region 批发品类统计 明细
                    case "RptWholesaleItemClsQueryDetail":
                        cols.Add(col_valid_price);
                        cols.Add(col_sub_amt);
                        cols.Add(col_send_amt);
                        cols.Add(col_tax);
                        cols.Add(col_tax_amt);
                        cols.Add(col_untaxed_income);
                        break;
                        #endregion
                }
                #endregion
            }
        }
    }
}
