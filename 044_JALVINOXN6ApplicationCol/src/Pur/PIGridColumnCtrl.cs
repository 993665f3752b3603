/*
 * Builds the purchase receipt detail grid's column list (flag "PIGrid") by appending column
 * definitions to the caller's list, based on the operator's price rights and several system
 * settings. The override runs the base handling first, then adds the batch date columns through
 * dealColumnsWithHiddenParameter. After that it creates every price, amount and stock column and
 * appends only the ones the settings and rights allow. Settings come from a SysSettingService and
 * rights from an OperGrantService, and both are created anew on every call. The code here only
 * appends to the list in place and returns nothing.
 */
using System.Collections.Generic;

using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Pur.Contract;
using JALVINO.XN6.Domain.Pur.Implement;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// 进货单主窗体，明细表（PIGrid）列设置类
    /// </summary>
    public class PIGridColumnCtrl:BaseGridColumnCtrl
    {
        /// <summary>
        /// Steps run in a fixed order: base handling, batch date columns, vip_price, the optional
        /// supplier, multi-unit and sales statistics columns, then the price columns chosen by
        /// rights. Nothing here sorts the list, because each column carries its own orderIndex.
        /// Some columns share an index: 13 for org_price and price, 17 for new_sale_price and
        /// sale_price, and 11 for all four multi-unit columns.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling sees the list before any column from this method is added, so it
            // works only on the columns passed in.
            base.DealColumnsWithOperRights(operId,cols);

            //处理批次相关的列（生产日期、有效日期）
            this.dealColumnsWithHiddenParameter(cols);

            // New service instances are created on each call, so the class keeps no state between
            // calls.
            IOperGrantService operSvc = new OperGrantService();
            ISysSettingService sysSettingService = new SysSettingService();

            //生成 PI Grid 列
            t_sys_grid_column_setting colStockQty = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "stock_qty",
                title = "库存数量",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "qty", //进制数量处理；
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            // org_price starts hidden and unprinted (hidden "1", isPrint "0"), even for operators
            // whose rights add it.
            t_sys_grid_column_setting colOrgPrice = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "org_price",
                title = "原进价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 13,
                operId = ""
            };
            // price is the only column in this group with editable "1" and a styler. It is
            // appended for GrantAll or GrantInPrice.
            t_sys_grid_column_setting colCommitPrice = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "price",
                title = "进价",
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
                styler = "priceStyle",
                orderIndex = 13,
                operId = ""
            };
            t_sys_grid_column_setting colSubAmt = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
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
                orderIndex = 14,
                operId = ""
            };
            t_sys_grid_column_setting colSendAmt = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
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
                orderIndex = 15,
                operId = ""
            };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "tax_amt",
                title = "参考税额",
                width = 80,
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
            // This definition sets fewer properties than the others: halign, checkbox, isPrint and
            // operId keep whatever default the entity gives them. It is appended only when
            // pi_update_saleprice reads "1" and the operator has GrantAll or GrantOutPrice.
            t_sys_grid_column_setting colNewPrice = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "new_sale_price",
                title = "现售价",
                width = 69,
                align = "right",
                formatter = "price",
                editor = "edSalePriceNumber",
                sortable = "",
                hidden = "1",
                styler = "newSalePriceStyler",
                orderIndex = 17
            };
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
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
                orderIndex = 17,
                operId = ""
            };
            t_sys_grid_column_setting colTotal = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "sale_total",
                title = "零售金额",
                width = 90,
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
            t_sys_grid_column_setting colUnTaxIncome = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "untaxed_income",
                title = "不含税金额",
                width = 67,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 19,
                operId = ""
            };
            // difference_price needs both price sides: either GrantAll, or GrantInPrice and
            // GrantOutPrice together.
            t_sys_grid_column_setting colDifA = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "difference_price",
                title = "进销价差额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = ""
            };
            t_sys_grid_column_setting colAvgRate = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "avg_rate",
                title = "毛利率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = ""
            };
            // archive_rate is hidden and unprinted at first, and its orderIndex 27 is the same as
            // prevMonth_qty's.
            t_sys_grid_column_setting colArchiveRate = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "archive_rate",
                title = "档案毛利率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 27,
                operId = ""
            };
            t_sys_grid_column_setting colVipPrice = new t_sys_grid_column_setting()
            {
                flag = "PIGrid",
                field = "vip_price",
                title = "参考会员价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint ="1",
                styler = "",
                orderIndex = 24,
                operId = ""
            };
            // vip_price is appended for every operator, whatever their rights, but it starts
            // hidden.
            cols.Add(colVipPrice);
            // Each setting counts as on only when the stored value equals "1"; any other value,
            // "0" included, leaves its columns out.
            bool showInCols = sysSettingService.GetSystemValByVarId(SysVar.purchase_kcsl.ToString(), "0", true) == "1";
            //增加供应商编码与名称
            bool isAddMainSup = sysSettingService.GetSystemValByVarId(SysVar.pur_add_mainsup.ToString(), "0", false) == "1";
            //供应商编码
            //供应商名称
            if(isAddMainSup)
            {
                var colSupNo = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "supcust_no",
                    title = "供应商编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden ="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 30,
                    operId = ""
                                         
                };
             
                var colSupName = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "sup_name",
                    title = "供应商名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex=31,
                    operId = ""
                };

                cols.Add(colSupNo);
                cols.Add(colSupName);
            }
            //多单位控制是否显示
            var isMul = sysSettingService.GetSystemValByVarId(SysVar.item_multi_unit.ToString(), "0", false)=="1";
            //多单位条码
            //多单位名称
            //多单位数量
            //单位系数
            if (isMul)
            {
                var colMulTiple = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "multiunit_no",
                    title = "多单位条码",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden ="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex=11,
                    operId = ""
                };
                var colMulTName = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "multiunit_name",
                    title = "多单位名称",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox="",
                    isPrint="1",
                    styler = "",
                    editable = "",
                    orderIndex = 11,
                    operId = ""
                };
                var colMulTiQty = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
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
                    orderIndex = 11,
                    operId = ""
                };
                var colunitQty = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "unit_spec",
                    title = "单位系数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden ="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 11,
                    operId = ""
                };
               
                cols.Add(colMulTiple);
                cols.Add(colMulTName);
                cols.Add(colMulTiQty);
                cols.Add(colunitQty);
            }
          
            // Every remaining branch only asks whether a grant type is in this list, so the order
            // of entries and any repeats make no difference.
            List<PriceGrantType> rights = operSvc.GetPriceRights(operId);
            bool show = sysSettingService.GetSystemValByVarId(SysVar.pi_update_saleprice.ToString(), "0", true) == "1";

            // pur_daySum_statistics controls five sales quantity columns and the promotional
            // purchase price, and all six start hidden.
            bool preshow = sysSettingService.GetSystemValByVarId(SysVar.pur_daySum_statistics.ToString(), "0", false) == "1";


            if(preshow)
            {
                var preMonth = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "prevMonth_qty",
                    title = "上月销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 27,
                    editable = "",
                    operId = ""
                };
                var thisMonth = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "thisMonth_qty",
                    title = "本月销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 28,
                    editable = "",
                    operId = ""
                };
                var preWeek = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "prevWeek_qty",
                    title = "上周销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 29,
                    editable = "",
                    operId = ""
                };
                var thisWeek = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "thisWeek_qty",
                    title = "本周销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 30,
                    editable = "",
                    operId = ""
                };
                var fourWeek = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "fourWeek_qty",
                    title = "四周销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 31,
                    editable = "",
                    operId = ""
                };

                var promotionPrice = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "pur_pf_price",
                    title = "促销进价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 32,
                    editable = "",
                    operId = ""
                };
                cols.Add(preMonth);
                cols.Add(thisMonth);
                cols.Add(preWeek);
                cols.Add(thisWeek);
                cols.Add(fourWeek);

                // Inside the statistics block, pur_pf_price also needs in-price rights. Without
                // GrantAll or GrantInPrice, the five sales columns still appear but the
                // promotional price does not.
                if (rights.Contains(PriceGrantType.GrantAll) || rights.Contains(PriceGrantType.GrantInPrice))
                {
                    cols.Add(promotionPrice);
                }
            }
            //进价改为显示进价，且控制权限
            if (rights.Contains(PriceGrantType.GrantAll) )
            {

                cols.Add(colOrgPrice);
                cols.Add(colCommitPrice);
                cols.Add(colSubAmt);
                cols.Add(colSendAmt);
                if (show)
                {
                    cols.Add(colNewPrice);
                }
                cols.Add(colPrice);
                cols.Add(colTotal);
                cols.Add(colDifA);
                cols.Add(colTaxAmt);
                cols.Add(colUnTaxIncome);
            
              
                cols.Add(colAvgRate);
                cols.Add(colArchiveRate);
                if (showInCols)
                {
                    // stock_qty is checked inside this branch as well, because the return skips
                    // the check at the end of the method.
                    cols.Add(colStockQty);
                }

                return;
            }
            // Below this point each right is checked on its own. For example, rights
            // [GrantInPrice] adds org_price, price, sub_amt, send_amt, tax_amt, untaxed_income,
            // avg_rate and archive_rate, but not sale_price, sale_total or difference_price.
            if (rights.Contains(PriceGrantType.GrantInPrice))
            {
                cols.Add(colOrgPrice);
                cols.Add(colCommitPrice);
                cols.Add(colSubAmt);
                cols.Add(colSendAmt);
                cols.Add(colTaxAmt);
                cols.Add(colUnTaxIncome);
                cols.Add(colAvgRate);
                cols.Add(colArchiveRate);
             
            }
            // Rights [GrantOutPrice] with pi_update_saleprice on adds new_sale_price, sale_price
            // and sale_total, and none of the purchase price columns.
            if(rights.Contains(PriceGrantType.GrantOutPrice))
            {
                if(show)
                {
                    cols.Add(colNewPrice);
                }
                cols.Add(colPrice);
                cols.Add(colTotal);
            }
            // When both rights are held, the appended set matches the GrantAll set, only in a
            // different append order.
            if (rights.Contains(PriceGrantType.GrantInPrice) && rights.Contains(PriceGrantType.GrantOutPrice))
            {
                cols.Add(colDifA);
            }
            // Stock quantity does not depend on price rights. An operator with an empty rights
            // list still gets stock_qty when purchase_kcsl is on, along with vip_price and any
            // optional columns.
            if (showInCols)
            {
                cols.Add(colStockQty);
            }
        }
    //处理批次相关的列（生产日期、有效日期）
        private void dealColumnsWithHiddenParameter(List<t_sys_grid_column_setting> cols)
        {
            // Date columns are added only when ItemBatch() returns false and IgnoreItemBatch()
            // returns true. Every other combination leaves the list unchanged.
            IPOSetting poParameterModel = new  POSetting();
            ISysSettingService sysSettingService = new SysSettingService();
            bool ignoreItemBatch = !sysSettingService.ItemBatch() && poParameterModel.IgnoreItemBatch();

            if (ignoreItemBatch)
            {
                // The probe object carries only flag and field, so whether an existing
                // produce_date column is found depends on how t_sys_grid_column_setting defines
                // equality. When it is found, neither date column is added, because valid_date is
                // never checked separately.
                if (cols.Contains(new t_sys_grid_column_setting() { flag ="PIGrid", field = "produce_date" })==false)
                {
                //生成 PI Grid 列
                t_sys_grid_column_setting colProductDate = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "produce_date",
                    title = "生产日期",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edProduceDate",
                    editable ="1",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 22,
                    operId = ""
                };

                // valid_date is editable and uses the "outOfDate" formatter, but unlike
                // produce_date it is not printed (isPrint "0").
                t_sys_grid_column_setting colValidDate = new t_sys_grid_column_setting()
                {
                    flag = "PIGrid",
                    field = "valid_date",
                    title = "有效日期",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "outOfDate",
                    editor = "edValidDate",
                    editable="1",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 23,
                    operId = ""
                };

               
                    // Both date columns are appended as a pair, with orderIndex 22 and 23.
                    cols.Add(colProductDate);
                    cols.Add(colValidDate);
                }
            }

          

        }
        
    }
}
