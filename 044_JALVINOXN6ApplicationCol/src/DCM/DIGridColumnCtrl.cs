/*
 * Adds columns to the DI grid's column list, based on system settings and the operator's price
 * rights. DealColumnsWithOperRights first lets the base class process the incoming list. It then
 * may add a production-date column, then the multi-unit, original-quantity and price columns. The
 * caller's list is changed in place and nothing is returned. Entries are appended in the order of
 * the Add calls; this code only sets orderIndex on each entry and never reorders the list.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.DCM.Contract;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.DCM
{
    public class DIGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// The base call runs before anything is appended, so the base class sees only the columns
        /// the caller passed in, not the ones added here.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            // This runs before the multi-unit and price columns are appended, so a production-date
            // column, when added, sits ahead of them in the list.
            dealColumnsWithHiddenParameter(cols);

            var dISetting = new DISetting();
            var oService = new OperGrantService();

            // All candidate columns are built up front, but only those picked by the checks below
            // are added. Each is a new object on every call, so changing an added entry does not
            // affect a later call.
            var colPrice = new t_sys_grid_column_setting
            {
                flag = "DIGrid",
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
                operId = "",
            };
            var colSubAmt = new t_sys_grid_column_setting
            {
                flag = "DIGrid",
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
                operId = "",
            };

            var colTaxAmt = new t_sys_grid_column_setting
            {
                flag = "DIGrid",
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
                orderIndex = 18,
                operId = "",
            };
            var colSalePrice = new t_sys_grid_column_setting
            {
                flag = "DIGrid",
                field = "sale_price",
                title = "零售价",
                width = 69,
                align = "right",
                halign = "center",
                formatter = "price",


                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = "",
            };
            var colSaleTotal = new t_sys_grid_column_setting
            {
                flag = "DIGrid",
                field = "sale_total",
                title = "零售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",


                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = "",
            };
            // colOrgQty has no editor and is added only when the di_original_zero setting is "1",
            // whatever the operator's price rights.
            var colOrgQty = new t_sys_grid_column_setting
            {
                flag = "DIGrid",
                field = "org_qty",
                title = "原单数量",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "qty",


                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = "",
            };


            var sysSetting = new SysSettingService();
            // Only the exact string "1" turns on the multi-unit columns; any other value returned
            // for item_multi_unit leaves them out.
            var itemMultiUnit = sysSetting.GetSystemValByVarId("item_multi_unit", "0", false) == "1";
            if (itemMultiUnit)
            {
                // The four multi-unit columns all use orderIndex 5 and are appended in the order
                // number, name, quantity, unit_spec.
                var colMultiUnitNo = new t_sys_grid_column_setting
                {
                    flag = "DIGrid",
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
                    operId = "",
                };
                var colMultiUnitName = new t_sys_grid_column_setting
                {
                    flag = "DIGrid",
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
                    operId = "",
                };
                var colMultiUnitQty = new t_sys_grid_column_setting
                {
                    flag = "DIGrid",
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
                    operId = "",
                };
                var colUnitSpec = new t_sys_grid_column_setting
                {
                    flag = "DIGrid",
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
                    operId = "",
                };
                cols.Add(colMultiUnitNo);
                cols.Add(colMultiUnitName);
                cols.Add(colMultiUnitQty);
                cols.Add(colUnitSpec);
            }


            var colNotTaxAmt = new t_sys_grid_column_setting
            {
                flag = "DIGrid",
                field = "not_tax_amt",
                title = "未含税额",
                width = 69,
                align = "right",
                halign = "center",
                formatter = "price",


                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = "",
            };
            // Price rights are read once and checked below. An operator whose list holds none of
            // costPriceRight, salePriceRight or noneRight gets no price or amount columns at all.
            List<PriceGrantType> priceRightList = oService.GetPriceRights(operId);
            bool showOrgQty = sysSetting.GetSystemValByVarId("di_original_zero", "0", false) == "1";
            if (showOrgQty)
            {
                cols.Add(colOrgQty);
            }
            // The three checks exclude each other, so an operator holding several of these rights
            // gets each column once, from the first check that matches.
            if (priceRightList.Contains(PriceGrantType.costPriceRight))
            {
                // Cost price right gives all six price and amount columns: price, tax_amt,
                // sub_amt, sale_price, sale_total and not_tax_amt.
                cols.Add(colPrice);
                cols.Add(colTaxAmt);

                cols.Add(colSubAmt);

                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);

                cols.Add(colNotTaxAmt);
            }
            else if (priceRightList.Contains(PriceGrantType.salePriceRight))
            {
                // Example: with salePriceRight but no costPriceRight, the operator gets price,
                // tax_amt, sub_amt and not_tax_amt, but not sale_price or sale_total.
                cols.Add(colPrice);
                cols.Add(colTaxAmt);

                cols.Add(colSubAmt);

                cols.Add(colNotTaxAmt);
            }
            else if (priceRightList.Contains(PriceGrantType.noneRight))
            {
                // Reached only when neither cost nor sale price right is present. For example,
                // rights of just noneRight give sale_price and sale_total but not price or
                // sub_amt.
                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
            }
        }

        /// <summary>
        /// Adds the production-date column only when the ItemBatch system setting is false and the
        /// DO setting's IgnoreItemBatch is true; in every other case the list is untouched.
        /// </summary>
        private void dealColumnsWithHiddenParameter(List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols)
        {
            IDOSetting dOSetting = new DOSetting();
            SysSettingService sysSettingService = new SysSettingService();

            if (!sysSettingService.ItemBatch() && dOSetting.IgnoreItemBatch())
            {
                // List.Contains compares through the entity's Equals method, and the probe object
                // sets only flag and field.
                if (!cols.Contains(new t_sys_grid_column_setting { flag = "PIGrid", field = "produce_date" }))
                {
                    // The flag and field match the probe above; the column is editable through
                    // edProduceDate and uses orderIndex 15.
                    var produce_date = new  t_sys_grid_column_setting {
                        flag = "PIGrid",
                        field = "produce_date",
                        title = "生产日期",
                        width = 120,
                        align = "left",
                        halign = "center",
                        formatter = "",


                        editor = "edProduceDate",
                        editable = "1",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 15,
                        operId = "",
                    };
                    cols.Add(produce_date);
                }
            }
        }
    }
}
