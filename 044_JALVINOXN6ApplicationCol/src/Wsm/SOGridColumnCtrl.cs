/*
 * Decides which columns the SOGrid sales order grid shows for a given operator.
 * DealColumnsWithOperRights works in a fixed order: base processing, then the batch date columns
 * from dealColumnsWithHiddenParameter, then the multi-unit columns when item_multi_unit is "1",
 * then the lock and available stock columns when SO_lock_stock is "1", and last the price, cost
 * and profit columns picked from the operator's price rights. The all right adds every price
 * column and returns early. Any other rights set adds groups one by one and then always adds the
 * discount-rate column. The so_profit_per and TradeVersions settings further gate the profit and
 * discounted-amount columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Wsm.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Contract;
using JALVINO.XN6.Domain.Core.Implement;
using JALVINO.XN6.Domain.Pur.Contract;
using JALVINO.XN6.Domain.Pur.Implement;
namespace JALVINO.XN6.Application.Col.Wsm
{
    class SOGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Appends to cols in place; apart from what the base call does to the list, nothing
        /// already in it is removed or reordered here.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base processing must run before the additions below so that it only sees the columns
            // that were already in the list.
            base.DealColumnsWithOperRights(operId, cols);
            // The batch date columns are added before any settings-driven or rights-driven column,
            // whatever the operator's rights.
            dealColumnsWithHiddenParameter(cols);
            var operGrantService = new OperGrantService();
            var sysset = new SysSettingService();
            var setting = new SSSetting();

            // Original price and original amount go in the wholesale group and the all branch;
            // both are read-only spans, unlike valid_price below.
            t_sys_grid_column_setting origSalePriceColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "orgi_price",
                title = "原价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            t_sys_grid_column_setting origSaleAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "orgi_amt",
                title = "原价金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };
            // Unit price is the one price column given editable = "1" with its own editor, so with
            // the wholesale or all right the operator can edit it.
            t_sys_grid_column_setting salePriceColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "valid_price",
                title = "单价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edValPriceNumber",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };

            // Line amount column with its own editor edSubAmtNumber; added with the wholesale
            // group.
            t_sys_grid_column_setting saleAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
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
            // Retail price and retail amount make up the retail group, which is added with the
            // retail right or the all right.
            t_sys_grid_column_setting posSalePriceColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "sale_price",
                title = "零售价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };
            t_sys_grid_column_setting posSaleAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "sale_amt",
                title = "零售金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = ""
            };

            t_sys_grid_column_setting sendAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "send_amt",
                title = "赠送金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };

            // Cost price is shown but not printed (isPrint "0"), unlike costAmtColumn below, which
            // prints.
            t_sys_grid_column_setting costPriceColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "cost_price",
                title = "成本价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 19,
                operId = ""
            };

            // The field untaxed_income is titled 不含税金额; it starts hidden and unprinted, yet it
            // belongs to the wholesale group rather than the cost group.
            t_sys_grid_column_setting costPriceNoTaxColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "untaxed_income",
                title = "不含税金额",
                width = 67,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "0",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 26,
                operId = ""
            };

            t_sys_grid_column_setting comPriceColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "com_price",
                title = "箱价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 40,
                operId = ""
            };
            // Cost amount, untaxed cost price and untaxed cost amount all share order index 19
            // with cost_price, and the grid that reads orderIndex decides how these ties are laid
            // out.
            t_sys_grid_column_setting costAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "cost_amt",
                title = "成本金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };
            t_sys_grid_column_setting costPriceAmtNoTaxColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "untaxed_cost_price",
                title = "不含税成本",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 19,
                operId = ""
            };
            t_sys_grid_column_setting costAmtNoTaxColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "untaxed_cost_amt",
                title = "不含税成本金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "0",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };
            // Reference member price, hidden by default; added only with the all right or the
            // retailPrice right.
            t_sys_grid_column_setting vipPriceColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "vip_price",
                title = "参考会员价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = ""
            };

            // Field retail_price is shown as a rate (title 售价折扣); it is the one rights-section
            // column added for every operator, either inside the all branch or at the end of the
            // method.
            t_sys_grid_column_setting retailDiscountColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "retail_price",
                title = "售价折扣",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "rate",
                editor = "edNumberFormatSpan",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };

            // Profit amount and profit rate start hidden and unprinted, and are added only when
            // so_profit_per is "1" together with either the all right or both the wholesale and
            // cost rights.
            t_sys_grid_column_setting profitAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "avg_amt",
                title = "毛利",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 41,
                operId = ""
            };
            t_sys_grid_column_setting profitPerColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "profit_per",
                title = "毛利率",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "rate",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 42,
                operId = ""
            };

            // Discounted amount column, added only when TradeVersions is "A" and the operator
            // holds the all or retail right.
            t_sys_grid_column_setting saleDiscountAmtColumn = new t_sys_grid_column_setting
            {
                flag = "SOGrid",
                field = "discounted_amt", title = "优惠金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 43,
                operId = ""
            };

            // Third-party code column; it is added only in the all branch, so no single lesser
            // right shows it.
            t_sys_grid_column_setting supcustColumn = new t_sys_grid_column_setting()
            {
                flag = "SOGrid",
                field = "item_supcust",
                title = "第三方编码",
                width = 86,
                align = "center",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 43,
                operId = ""
            };
            #region 多单位
            // The multi-unit columns depend only on this system setting, not on the operator's
            // rights.
            bool multiUnit = sysset.GetSystemValByVarId("item_multi_unit", "0", false) == "1";
            // These locals are assigned only inside the if below and are used nowhere outside it.
            t_sys_grid_column_setting multiNoColumn, multiNameColumn, multiQtyColumn, unitSpecColumn, multiPriceColumn;
            if (multiUnit)
            {
                // Barcode, name, quantity and unit factor share order index 4, with the multi-unit
                // price at 7; only the quantity column has an input editor (edMultiQty).
                multiNoColumn = new t_sys_grid_column_setting()
                {
                    flag = "SOGrid",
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
                    orderIndex = 4,
                    operId = ""
                };
				
              	multiNameColumn = new t_sys_grid_column_setting()
                {
                    flag = "SOGrid",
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
                    orderIndex = 4,
                    operId = ""
                };
                multiQtyColumn = new t_sys_grid_column_setting()
                {
                    flag = "SOGrid",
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
                    orderIndex = 4,
                    operId = ""
                };
                unitSpecColumn = new t_sys_grid_column_setting()
                {
                    flag = "SOGrid",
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
                    orderIndex = 4,
                    operId = ""
                };
                multiPriceColumn = new t_sys_grid_column_setting()
                {
                    flag = "SOGrid",
					field = "multiunit_price",
                    title = "多单位价格",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 7,
                    operId = ""
                };

                // Added in declaration order, so this is their list order whenever the grid does
                // not sort by orderIndex.
                cols.Add(multiNoColumn);
                cols.Add(multiNameColumn);
                cols.Add(multiQtyColumn);
                cols.Add(unitSpecColumn);
                cols.Add(multiPriceColumn);
            }
            #endregion
			
			#region 锁定库存
            // When SO_lock_stock is "1", locked and available stock quantity columns are both
            // added at order index 15, again regardless of the operator's rights.
            bool showlock = sysset.GetSystemValByVarId("SO_lock_stock", "0", false) == "1";
            if (showlock)
            {
                t_sys_grid_column_setting userLockSetting = new t_sys_grid_column_setting() { flag = "SOGrid", field = "lock_qty", title = "锁定库存", width = 67, align = "left", halign = "center", formatter = "qty", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 15, operId = "" };
                t_sys_grid_column_setting useableQtySetting = new t_sys_grid_column_setting() { flag = "SOGrid", field = "available_qty", title = "可用库存", width = 67, align = "left", halign = "center", formatter = "qty", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 15, operId = "" };
                cols.Add(userLockSetting);
                cols.Add(useableQtySetting);
            }
           
            #endregion
			
            // Worked case: with wholesale and cost rights and so_profit_per "1", the operator gets
            // the 7 wholesale-group columns, the 4 cost-group columns, the 2 profit columns and
            // the discount-rate column, which is 14 in all, but no retail price, member price or
            // third-party code.
            var rights = operGrantService.GetPriceRights(operId);
            // The all right adds the 16 fixed columns, up to two profit columns and possibly the
            // discounted-amount column.
            if (rights.Contains(PriceGrantType.all))
            {
                cols.Add(origSalePriceColumn);
                cols.Add(origSaleAmtColumn);
                cols.Add(salePriceColumn);
                cols.Add(saleAmtColumn);
                cols.Add(posSalePriceColumn);
                cols.Add(posSaleAmtColumn);
                cols.Add(sendAmtColumn);
                cols.Add(costPriceColumn);
                cols.Add(costPriceAmtNoTaxColumn);
                cols.Add(costPriceNoTaxColumn);
                cols.Add(vipPriceColumn);
                cols.Add(costAmtColumn);
                cols.Add(costAmtNoTaxColumn);
                cols.Add(comPriceColumn);
                cols.Add(retailDiscountColumn);
                cols.Add(supcustColumn);
                // Profit columns in the all branch need only the so_profit_per setting, compared
                // with "1".
                if (sysset.GetSystemValByVarId("so_profit_per", "0", true) == "1")
                {
                    cols.Add(profitAmtColumn);
                    cols.Add(profitPerColumn);
                }
                // The discounted-amount column needs the TradeVersions setting to equal "A"; any
                // other value leaves it out.
                if (sysset.GetSystemValByVarId("TradeVersions", "1", true) == "A")
                {
                    cols.Add(saleDiscountAmtColumn);
                }
                // Returning here keeps the separate right checks below from adding the same
                // settings a second time; retailDiscountColumn was already added in this branch.
                return;
            }
            // Without the all right, each right below is checked on its own, so their groups add
            // up; the groups share no column.
            if (rights.Contains(PriceGrantType.wholesale))
            {
                cols.Add(origSalePriceColumn);
                cols.Add(origSaleAmtColumn);
                cols.Add(salePriceColumn);
                cols.Add(saleAmtColumn);
                cols.Add(sendAmtColumn);
                cols.Add(costPriceNoTaxColumn);
                cols.Add(comPriceColumn);

            }
            if (rights.Contains(PriceGrantType.retail))
            {
                cols.Add(posSalePriceColumn);
                cols.Add(posSaleAmtColumn);
                if (sysset.GetSystemValByVarId("TradeVersions", "1", true) == "A")
                {
                    cols.Add(saleDiscountAmtColumn);
                }
            }
            // The cost group holds cost price and cost amount, both with and without tax.
            if (rights.Contains(PriceGrantType.cost))
            {
                cols.Add(costPriceColumn);
                cols.Add(costPriceAmtNoTaxColumn);
                cols.Add(costAmtColumn);
                cols.Add(costAmtNoTaxColumn);
            }
            if (rights.Contains(PriceGrantType.retailPrice))
            {
                cols.Add(vipPriceColumn);
            }
            // Profit is shown outside the all branch only when the operator can see both the sale
            // side (wholesale) and the cost side (cost), and only if so_profit_per is "1".
            if ((rights.Contains(PriceGrantType.wholesale) && rights.Contains(PriceGrantType.cost)))
            {
                if ((sysset.GetSystemValByVarId("so_profit_per", "0", true) == "1"))
                {
                    cols.Add(profitAmtColumn);
                    cols.Add(profitPerColumn);
                }
            }
            // Reached by every operator without the all right, even one with no price rights at
            // all.
            cols.Add(retailDiscountColumn);
        }
        /// <summary>
        /// 根据隐藏字段参数处理列
        /// </summary>
        /// <param name="cols"></param>
        private void dealColumnsWithHiddenParameter(List<t_sys_grid_column_setting> cols)
        {
            // Adds editable production date and valid date columns when the batch system is off
            // and the purchase setting for ignoring item batches is on; otherwise cols is left
            // untouched.
            IPOSetting poSetting = new POSetting();            
            ISysSettingService sysset = new SysSettingService();

            //如果未开启批次系统并且"忽略商品批次"
            if (!sysset.ItemBatch() && poSetting.IgnoreItemBatch())
            {
                //如果列表dataCols不包含生产日期
                if (!cols.Contains(new t_sys_grid_column_setting { flag = "SOGrid", field = "produce_date" }))
                {
                    // The production date column (order index 17) is editable and printed, with
                    // its own editor.
                    t_sys_grid_column_setting produceDateColumn = new t_sys_grid_column_setting()
                    {
                        flag = "SOGrid",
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
                        orderIndex = 17,
                        operId = ""
                    };
                    cols.Add(produceDateColumn);

                    // The valid date column uses the outOfDate formatter and, unlike the
                    // production date, is not printed.
                    t_sys_grid_column_setting validDateColumn = new t_sys_grid_column_setting()
                    {
                        flag = "SOGrid",
                        field = "valid_date",
                        title = "有效日期",
                        width = 120,
                        align = "left",
                        halign = "center",
                        formatter = "outOfDate",
                        editor = "edValidDate",
                        editable = "1",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "0",
                        styler = "",
                        orderIndex = 18,
                        operId = ""
                    };
                    cols.Add(validDateColumn);
                }
            }
        }
    }
}
