/*
 * Builds the optional columns of the DYGrid entry grid and appends them to the caller's list,
 * based on the operator, system settings and price rights. After the base class has handled the
 * list, it loads the operator and works out a branch number. It then creates one setting object
 * per optional column and appends each group only when its condition holds. The conditions are a
 * system setting equal to "1", a price right from OperGrantService, a DYSetting switch paired with
 * an operator flag, or supplier visibility for the branch. The list is changed in place, and the
 * dyqty1 column is always appended last.
 */
using JALVINO.XN6.Application.Core.DCM;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 单据输入DG
    /// </summary>
    public class DYGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 根据机构权限处理列(用于动态追加列)
        /// </summary>
        /// <param name="operId">登录分店号</param>
        /// <param name="cols">默认列头集合</param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base processing runs first, so whatever it does to cols is done before any
            // column below is appended. After this call the method only appends to cols and never
            // removes or reorders entries.
            base.DealColumnsWithOperRights(operId, cols);
            DYSetting s = new DYSetting();
            OperGrantService opS = new OperGrantService();
            BranchService serviceBranch = new BranchService();
            OperService operService = new OperService();
            t_sys_operator oper = operService.GetOperator(operId);
            // Operator id "1001" is mapped straight to branch "0000" without reading the operator
            // record. Every other id reads oper.branch_no, so the operator lookup has to succeed
            // for them. oper is also read again below for the two stock flags.
            string branchNo = operId == "1001" ? "0000" : oper.branch_no;
            // The same service instance reads three switches below (item_multi_unit,
            // send_open_branch, on_the_way_qty). Each switch counts only when its value equals
            // "1".
            SysSettingService syss = new SysSettingService();
            //在途库存
            t_sys_grid_column_setting colOnTheWayStock = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "on_the_way_stock",
                width = 75,
                align = "right",
                title = "在途库存",
                halign = "center",
                formatter = "qty",
                editor = "",
                orderIndex = 8,
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //单价
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "price",
                width = 75,
                align = "right",
                title = "单价",
                halign = "center",
                editor = "edInPriceNumber",
                formatter = "price",
                editable = "1",
                orderIndex = 9,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //单据金额
            t_sys_grid_column_setting colSubAmt = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "sub_amt",
                width = 86,
                align = "right",
                title = "金额",
                halign = "center",
                formatter = "amount",
                editor = "edSubAmtNumber",
                orderIndex = 10,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //售价
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "sale_price",
                width = 86,
                align = "right",
                title = "售价",
                halign = "center",
                formatter = "amount",
                editor = "span",
                orderIndex = 11,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //售价金额
            t_sys_grid_column_setting colSaleMoney = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "sale_total",
                width = 86,
                align = "right",
                title = "售价金额",
                halign = "center",
                formatter = "amount",
                editor = "span",
                orderIndex = 12,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //税额
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "tax_amt",
                width = 67,
                align = "right",
                title = "税额",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                orderIndex = 14,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //供应商编码
            t_sys_grid_column_setting colSupCustNo = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "main_supcust",
                width = 120,
                align = "left",
                title = "供应商编码",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                orderIndex = 20,
                styler = "",
                operId = ""
            };
            //供应商名称
            t_sys_grid_column_setting colSupCustName = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "main_supcustname",
                width = 180,
                align = "left",
                title = "供应商名称",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                orderIndex = 21,
                styler = "",
                operId = ""
            };

            // The current-stock and target-stock columns are created with hidden = "1", so they
            // start hidden even after being appended. Each is appended only when both its
            // DYSetting switch and the matching operator flag allow it.
            t_sys_grid_column_setting colMyStock = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "my_stock",
                width = 79,
                align = "right",
                title = "当前库存",
                halign = "center",
                formatter = "qty",
                hidden = "1",
                orderIndex = 22,
                editor = "",
                sortable = "",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            t_sys_grid_column_setting colOtherStock = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "other_stock",
                width = 79,
                align = "right",
                title = "目标库存",
                halign = "center",
                formatter = "qty",
                hidden = "1",
                orderIndex = 23,
                editor = "",
                sortable = "",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            // dyqty is appended only when DYSetting.DYqty() is true. dyqty1 below is appended in
            // every case, and both use orderIndex 24.
            t_sys_grid_column_setting colDy = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "dyqty",
                width = 79,
                align = "right",
                title = "可订货数量",
                halign = "center",
                formatter = "qty",
                hidden = "1",
                orderIndex = 24,
                editor = "",
                sortable = "",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            // noColSetting = "1" is set on this column only, among all the columns this method
            // builds.
            t_sys_grid_column_setting colDy1 = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "dyqty1",
                width = 79,
                align = "right",
                title = "可订货数量(用于判断要货数量大于可订货数量)",
                halign = "center",
                formatter = "qty",
                hidden = "1",
                orderIndex = 24,
                noColSetting = "1",
                editor = "",
                sortable = "",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            // The two place columns are display-only (editor "span") and are left out of printing
            // (isPrint "0"). They are appended together, and only when send_open_branch is "1".
            t_sys_grid_column_setting colPlaceNo = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "place_no",
                width = 100,
                align = "left",
                title = "库位编号",
                halign = "center",
                formatter = "",
                editor = "span",
                orderIndex = 29,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                editable = "",
                operId = ""
            };

            t_sys_grid_column_setting colPlaceName = new t_sys_grid_column_setting
            {
                flag = "DYGrid",
                field = "place_name",
                width = 100,
                align = "left",
                title = "库位名称",
                halign = "center",
                formatter = "",
                editor = "span",
                orderIndex = 30,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                editable = "",
                operId = ""
            };
            //非常规商品增加 `多单位条码`,`多单位名称`,`多单位数量`,`单位系数`
            bool isMulti = syss.GetSystemValByVarId("item_multi_unit", "0") == "1";
            // When item_multi_unit is "1", four columns are appended in this order: number, name,
            // quantity, unit spec. All four share orderIndex 5. multiunit_qty is the only one with
            // an edit control ("edMultiQty").
            if (isMulti)
            {
                //多单位条码
                t_sys_grid_column_setting colMultiunitNo = new t_sys_grid_column_setting
                {
                    flag = "DYGrid",
                    field = "multiunit_no",
                    width = 140,
                    align = "left",
                    title = "多单位条码",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    orderIndex = 5,
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                };
                //多单位名称
                t_sys_grid_column_setting colMultiunitName = new t_sys_grid_column_setting
                {
                    flag = "DYGrid",
                    field = "multiunit_name",
                    width = 140,
                    align = "left",
                    title = "多单位名称",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    orderIndex = 5,
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                };
                //多单位数量
                t_sys_grid_column_setting colMultiunitQty = new t_sys_grid_column_setting
                {
                    flag = "DYGrid",
                    field = "multiunit_qty",
                    width = 100,
                    align = "left",
                    title = "多单位数量",
                    halign = "center",
                    formatter = "qty",
                    editor = "edMultiQty",
                    orderIndex = 5,
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                };
                //单位系数
                t_sys_grid_column_setting colUnitSpec = new t_sys_grid_column_setting
                {
                    flag = "DYGrid",
                    field = "unit_spec",
                    width = 100,
                    align = "right",
                    title = "单位系数",
                    halign = "center",
                    formatter = "amount",
                    orderIndex = 5,
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                };
                cols.Add(colMultiunitNo);
                cols.Add(colMultiunitName);
                cols.Add(colMultiunitQty);
                cols.Add(colUnitSpec);
            }
            // This uses Equals("1") instead of ==, which gives the same result for a string. Any
            // value other than exactly "1" keeps the place columns out.
            bool isFinalPlaceVisible = syss.GetSystemValByVarId("send_open_branch", "0", true).Equals("1");
            if (isFinalPlaceVisible)
            {
                cols.Add(colPlaceNo);
                cols.Add(colPlaceName);
            }
            // The on-the-way stock column (orderIndex 8, editable "1") is appended only when
            // on_the_way_qty is "1".
            bool isOnTheWayColMyStockDisplay = syss.GetSystemValByVarId("on_the_way_qty", "0", true) == "1";
            if (isOnTheWayColMyStockDisplay)
            {
                cols.Add(colOnTheWayStock);
            }
            // The price rights are fetched once and reused by the three checks below.
            List<PriceGrantType> prices = opS.GetPriceRights(operId);
            // PricePanel appends all five money columns: price, tax amount, amount, sale price and
            // sale total.
            if (prices.Contains(PriceGrantType.PricePanel))
            {
                cols.Add(colPrice);
                cols.Add(colTaxAmt);
                cols.Add(colSubAmt);
                cols.Add(colSalePrice);
                cols.Add(colSaleMoney);
            }
            // Each right is checked on its own rather than in an else-if chain. For example,
            // SubAmt alone appends price, tax amount and amount, but no sale columns.
            if (prices.Contains(PriceGrantType.SubAmt))
            {
                cols.Add(colPrice);
                cols.Add(colTaxAmt);
                cols.Add(colSubAmt);
            }
            // SalePanel alone appends only sale price and sale total, so the purchase-side amounts
            // stay out.
            if (prices.Contains(PriceGrantType.SalePanel))
            {
                cols.Add(colSalePrice);
                cols.Add(colSaleMoney);
            }
            // Both conditions must hold: the DYSetting switch is on and oper.stock_flag is "1". If
            // either fails, the current-stock column is not added.
            if (s.CurStockDisplay() && oper.stock_flag == "1")
            {
                cols.Add(colMyStock);
            }

            // The same two-part test applies to target stock, this time with
            // oper.other_stock_flag.
            if (s.TargetStockDisplay() && oper.other_stock_flag == "1")
            {
                cols.Add(colOtherStock);
            }
            //门店的供货商编码与名称列，只有总部或允许查看的门店有权查看
            if (branchNo == "0000" || serviceBranch.GetIsSupVisible(branchNo) == "1")
            {
                // Because the condition uses ||, GetIsSupVisible is not called for branch "0000".
                // For any other branch it must return "1" before both supplier columns are
                // appended.
                cols.Add(colSupCustNo);
                cols.Add(colSupCustName);
            }
            if (s.DYqty())
            {
                cols.Add(colDy);
            }
            // dyqty1 is appended unconditionally and last, so every DYGrid column list built here
            // contains it.
            cols.Add(colDy1);
        }
    }
}
