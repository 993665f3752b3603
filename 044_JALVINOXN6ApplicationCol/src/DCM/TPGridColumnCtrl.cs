/*
 * Builds the column list for the "TPGrid" grid for one operator. The base class adds its columns
 * first, then every candidate column is built up front and only some are appended. System settings
 * decide the multi-unit, storage-location and in-transit columns. The operator's price rights
 * decide the price, tax, amount and sale-price columns. TPSetting switches decide the
 * current-stock, target-stock and orderable-quantity columns, and the operator's branch decides
 * the supplier code and name columns. A hidden second orderable-quantity column is appended at the
 * end on every path.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class TPGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Works on cols in place and returns nothing. New columns follow the base columns in the
        /// order the checks below run, not in orderIndex order.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs before any TPGrid column is appended, so the base class's columns come first in
            // cols.
            base.DealColumnsWithOperRights(operId, cols);

            var tpSetting = new TPSetting();
            var operGrant = new Domain.Admin.Implement.OperGrantService();
            var branchSrv = new Domain.Bas.Implement.BranchService();
            var operSrv = new Domain.Admin.Implement.OperService();
            // For any operId other than "1001", oper.branch_no is read on the next line, so
            // GetOperator has to return an operator for those ids.
            var oper = operSrv.GetOperator(operId);
            // Operator "1001" is mapped to branch "0000" whatever its own branch is. For example,
            // operId "1001" gives curBrchNo "0000", while an operator whose branch_no is "0102"
            // gives "0102". The "0000" value later turns the supplier columns on without asking
            // BranchService.
            var curBrchNo = (operId == "1001" ? "0000" : oper.branch_no);
            var sysSettingSrv = new Domain.Admin.Implement.SysSettingService();

            // In-transit stock column. It is appended only when the on_the_way_qty setting is "1".
            t_sys_grid_column_setting on_the_way_col = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "on_the_way_stock",
                title = "在途库存",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };

            // pr_col, tax_amt_col, sub_amt_col, sale_price_col and sale_total_col are shared by
            // the three price-right checks below. Each branch adds the same objects, not copies.
            t_sys_grid_column_setting pr_col = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "price",
                title = "单价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edInPriceNumber",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };
            // The amount column has no editable value set, unlike the price column above it.
            t_sys_grid_column_setting sub_amt_col = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "sub_amt",
                title = "金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edSubAmtNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };

            t_sys_grid_column_setting sale_price_col = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "sale_price",
                title = "售价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };

            t_sys_grid_column_setting sale_total_col = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "sale_total",
                title = "售价金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = ""
            };

            t_sys_grid_column_setting tax_amt_col = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "tax_amt",
                title = "税额",
                width = 67,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };

            // Both supplier columns are created hidden and not printed. So even when the branch
            // check adds them, they start out of view.
            t_sys_grid_column_setting main_supcust_col = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "main_supcust",
                title = "供应商编码",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 20,
                operId = ""
            };

            t_sys_grid_column_setting main_supcustname_col = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "main_supcustname",
                title = "供应商名称",
                width = 180,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 21,
                operId = ""
            };

            // The current-stock, target-stock and orderable-quantity columns are all created with
            // hidden "1".
            t_sys_grid_column_setting my_stock_col = new t_sys_grid_column_setting
            {

                flag = "TPGrid",
                field = "my_stock",
                title = "当前库存",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };
            t_sys_grid_column_setting other_stock_col = new t_sys_grid_column_setting
            {

                flag = "TPGrid",
                field = "other_stock",
                title = "目标库存",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = ""
            };

            t_sys_grid_column_setting dyqty_col = new t_sys_grid_column_setting
            {

                flag = "TPGrid",
                field = "dyqty",
                title = "可订货数量",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = ""
            };

            // Uses field "dyqty1" and the same orderIndex 24 as dyqty_col, and is the only column
            // here that sets noColSetting to "1". When TPqty() is true, both columns at position
            // 24 end up in cols.
            t_sys_grid_column_setting dyqty_col2 = new t_sys_grid_column_setting
            {

                flag = "TPGrid",
                field = "dyqty1",
                title = "可订货数量(用于判断要货数量大于可订货数量)",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = "",
                noColSetting = "1"
            };

            //库位，用户不能自己编辑字段显示与否
            t_sys_grid_column_setting placeNoCol = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "place_no",
                title = "库位编号",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 29,
                editable = "",
                operId = ""
            };
            // Like placeNoCol, this column is visible but not printed, and is read-only through
            // the "span" editor.
            t_sys_grid_column_setting placeNameCol = new t_sys_grid_column_setting()
            {
                flag = "TPGrid",
                field = "place_name",
                title = "库位名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 30,
                editable = "",
                operId = ""
            };

            // Only the exact string "1" adds the four multi-unit columns below. All four share
            // orderIndex 5 and are appended before the location, stock and price columns.
            var item_multi_unit = sysSettingSrv.GetSystemValByVarId("item_multi_unit", "0", false);
            if (item_multi_unit == "1")
            {
                //多单位条码，用户不能自己编辑字段显示与否
                var multiunit_no = new t_sys_grid_column_setting()
                {
                    flag = "TPGrid",
                    field = "multiunit_no",
                    title = "多单位条码",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 5,
                    operId = ""
                };
                var multiunit_name = new t_sys_grid_column_setting()
                {
                    flag = "TPGrid",
                    field = "multiunit_name",
                    title = "多单位名称",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 5,
                    operId = ""
                };
                var multiunit_qty = new t_sys_grid_column_setting()
                {
                    flag = "TPGrid",
                    field = "multiunit_qty",
                    title = "多单位数量",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "qty",
                    editor = "edMultiQty",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 5,
                    operId = ""
                };
                var unit_spec = new t_sys_grid_column_setting()
                {
                    flag = "TPGrid",
                    field = "unit_spec",
                    title = "单位系数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 5,
                    operId = ""
                };
                cols.Add(multiunit_no);
                cols.Add(multiunit_name);
                cols.Add(multiunit_qty);
                cols.Add(unit_spec);

            }
            //获取发放仓库参数//仓库库位参数 1：开启库位录入
            var send_open_branch = "" + sysSettingSrv.GetSystemValByVarId("send_open_branch", "0", true);
            // send_open_branch was built by concatenating "" with the setting, so a null setting
            // becomes "" and Equals can be called on it. Any value other than "1" leaves both
            // location columns out.
            bool IsOpenPlace = send_open_branch.Equals("1");
            if (IsOpenPlace)
            {
                cols.Add(placeNoCol);
                cols.Add(placeNameCol);
            }
            //在途数量显示 1：显示
            var on_the_way_qty = sysSettingSrv.GetSystemValByVarId("on_the_way_qty", "0", true);
            // Compared with ==, which gives false for null, so no empty-string guard is needed
            // here.
            if (on_the_way_qty == "1") cols.Add(on_the_way_col);
            // Example: rights {ContainAmtNoTax, ContainSaleAmt} skip the first block. The second
            // block adds price, tax and amount, and the third adds sale price and sale total,
            // which gives the same five columns as ContainAmt alone. With only ContainSaleAmt,
            // just the two sale columns appear. With no rights, none of the five appear.
            var priceRights = operGrant.GetPriceRights(operId);
            // The three right checks are independent ifs, not else-if. The ContainAmtNoTax and
            // ContainSaleAmt checks are skipped when ContainAmt has already added their columns,
            // so no column is added twice.
            if (priceRights.Contains(PriceGrantType.ContainAmt))
            {
                // ContainAmt alone grants all five money columns, so the two checks below do not
                // need to run.
                cols.Add(pr_col);
                cols.Add(tax_amt_col);
                cols.Add(sub_amt_col);
                cols.Add(sale_price_col);
                cols.Add(sale_total_col);
            }
            // Without ContainAmt, ContainAmtNoTax adds only the purchase-side columns: price, tax
            // and amount.
            if (!priceRights.Contains(PriceGrantType.ContainAmt) && priceRights.Contains(PriceGrantType.ContainAmtNoTax))
            {
                cols.Add(pr_col);
                cols.Add(tax_amt_col);
                cols.Add(sub_amt_col);
            }
            // Independent of the previous check, so ContainSaleAmt can add the sale columns with
            // or without ContainAmtNoTax.
            if (!priceRights.Contains(PriceGrantType.ContainAmt) && priceRights.Contains(PriceGrantType.ContainSaleAmt))
            {
                cols.Add(sale_price_col);
                cols.Add(sale_total_col);
            }

            // The two stock switches are checked separately, so either stock column can appear
            // without the other.
            if (tpSetting.CurStockDisplay())
                cols.Add(my_stock_col);
            if (tpSetting.TargetStockDisplay())
                cols.Add(other_stock_col);

            // The || short-circuits, so for branch "0000" GetIsSupVisible is never called. For any
            // other branch, only a return value of exactly "1" adds the supplier columns.
            if (curBrchNo == "0000" || branchSrv.GetIsSupVisible(curBrchNo) == "1")
            {
                cols.Add(main_supcust_col);
                cols.Add(main_supcustname_col);
            }
            // Appends the hidden orderable-quantity column only when TPSetting.TPqty() is true.
            if (tpSetting.TPqty())
            {
                cols.Add(dyqty_col);
            }
            // Appended last on every path, regardless of settings or rights.
            cols.Add(dyqty_col2);
        }
    }
}
