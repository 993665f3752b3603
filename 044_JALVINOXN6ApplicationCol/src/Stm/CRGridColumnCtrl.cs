/*
 * Builds the column list of the CRGrid sheet grid by appending columns to the caller's list
 * according to system settings and the operator's price rights. The base class's operator-rights
 * adjustment runs first. Then the private helper may add production and validity date columns.
 * After that, the stock quantity, multi-unit and price columns are added in turn. Columns are only
 * added here and never removed, and each one carries its own orderIndex.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class CRGridColumnCtrl : BaseGridColumnCtrl
    { 
        /// <summary>
        /// 根据操作员权限调整
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="cols"></param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base adjustment runs before any additions, so it only sees the columns the
            // caller passed in and none of those added below.
            base.DealColumnsWithOperRights(operId, cols);
            dealColumnsWithHiddenParameter(cols);
            var srv = new OperGrantService();
            // The five candidate columns are built up front but are added only if a later check
            // passes. Retail price and amount have orderIndex 13 and 14, stock quantity has 15,
            // and cost price and amount have 17 and 18.
            t_sys_grid_column_setting retailPrice = new t_sys_grid_column_setting() { flag = "CRGrid", field = "sale_price", title = "零售价", width = 69, align = "right", halign = "center", formatter = "price", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting retailAmt = new t_sys_grid_column_setting() { flag = "CRGrid", field = "sale_total", title = "零售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            t_sys_grid_column_setting costPrice = new t_sys_grid_column_setting() { flag = "CRGrid", field = "cost_price", title = "成本价", width = 69, align = "right", halign = "center", formatter = "price", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting costAmt = new t_sys_grid_column_setting() { flag = "CRGrid", field = "cost_amt", title = "成本金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
            t_sys_grid_column_setting stockQty = new t_sys_grid_column_setting() { flag = "CRGrid", field = "stock_qty", title = "库存数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "span", editable = "0", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, operId = "" };

            SysSettingService srv1 = new SysSettingService();
            // The crsheet_kcsl setting alone decides whether the stock quantity column is added.
            var r = srv1.ShowSysVarId("crsheet_kcsl");//是否显示库存
            if (r)
            {
                cols.Add(stockQty);
            }
            #region 多单位
            // Multi-unit columns are added only when item_multi_unit reads exactly "1"; when the
            // setting is unset, the default "0" keeps them off. All four multi-unit columns share
            // orderIndex 6.
            var IsMultiUnit = srv1.GetSystemValByVarId("item_multi_unit", "0") == "1";
            if (IsMultiUnit)
            {
                t_sys_grid_column_setting MultiUnitNo, MultiUnitName, MultiUnitQty, UnitSpec;
                MultiUnitNo = new t_sys_grid_column_setting() { flag = "CRGrid", field = "multiunit_no", title = "多单位条码", width = 140, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable ="", orderIndex = 6, operId = "" };
                MultiUnitName = new t_sys_grid_column_setting() { flag = "CRGrid", field = "multiunit_name", title = "多单位名称", width = 140, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 6, operId = "" };
                MultiUnitQty = new t_sys_grid_column_setting() { flag = "CRGrid", field = "multiunit_qty", title = "多单位数量", width = 100, align = "left", halign = "center", formatter = "qty", editor = "edMultiQty", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 6, operId = "" };
                UnitSpec = new t_sys_grid_column_setting() { flag = "CRGrid", field = "unit_spec", title = "单位系数", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 6, operId = "" };
                cols.Add(MultiUnitNo);
                cols.Add(MultiUnitName);
                cols.Add(MultiUnitQty);
                cols.Add(UnitSpec);
            }
            #endregion
            #region 价格权限

            var grantTypes = srv.GetPriceRights(operId);

            // With the All grant, both the retail pair and the cost pair are added and the method
            // returns, so the per-grant checks below are skipped and no pair is added twice.
            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.All))
            {
                cols.Add(retailPrice);
                cols.Add(retailAmt);
                cols.Add(costPrice);
                cols.Add(costAmt);
                return;
            }

            // The WholesalePrice grant, not RetailPrice, controls the retail price and amount
            // columns (fields sale_price and sale_total). An operator holding both WholesalePrice
            // and CostPrice gets all four columns, the same result as All.
            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.WholesalePrice))
            {
                cols.Add(retailPrice);
                cols.Add(retailAmt);
            }
            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.CostPrice))
            {
                cols.Add(costPrice);
                cols.Add(costAmt);
            }
            #endregion
        }

        /// <summary>
        /// Adds the production date and validity date columns only when item batches are off and
        /// ignore_item_batch is "1"; in every other combination cols is left alone. It works on the
        /// same list as the caller and runs before the stock and price columns are added.
        /// </summary>
        private void dealColumnsWithHiddenParameter(List<t_sys_grid_column_setting> cols)
        {
            var sysSrv = new SysSettingService();
            var ignoreItemBatch = sysSrv.GetSystemValByVarId("ignore_item_batch", "0") == "1";//ignore_item_batch 忽略商品批次，判断库存，只按照普通库存判断。 
            if (!sysSrv.ItemBatch())
            {
                //如果忽略商品批次
                if (ignoreItemBatch)
                {
                    // This check passes Contains a new setting with only flag and field set.
                    // Whether it matches an existing produce_date column therefore depends on how
                    // equality is defined for t_sys_grid_column_setting.
                    if (!cols.Contains(new t_sys_grid_column_setting() { flag = "CRGrid", field = "produce_date" }))
                    {
                        //表示放开生产日期和有效日期，但是实际上逻辑还是忽略批次操作。
                        t_sys_grid_column_setting produceDateField = new t_sys_grid_column_setting() { flag = "CRGrid", field = "produce_date", title = "生产日期", width = 120, align = "left", halign = "center", formatter = "", editor = "edProduceDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, editable = "1", operId = "" };
                        t_sys_grid_column_setting outDateField = new t_sys_grid_column_setting() { flag = "CRGrid", field = "valid_date", title = "有效日期", width = 103, align = "left", halign = "center", formatter = "outOfDate", editor = "edValidDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "1", operId = "" };
                        cols.Add(produceDateField);
                        cols.Add(outDateField);
                    }
                }
            }
        }
    }
}
