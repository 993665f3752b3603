/*
 * Builds the column list for the DO goods grid. The base class applies operator rights first. This
 * code then appends columns that depend on system parameters, DO settings, the operator's price
 * rights and the operator's own stock flags. Every column object is built up front and added to
 * the caller's list only when its condition holds, so the list passed in is changed in place and
 * nothing is returned. The private helper pair runs before the other additions: it may add a
 * produce-date column and two supplier columns, and it numbers the supplier columns after the
 * highest order index present at that moment. Every column built here sets operId to an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.DCM.Contract;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// Extends BaseGridColumnCtrl and overrides only DealColumnsWithOperRights, which calls the
    /// base version before making its own additions.
    /// </summary>
    public class DOGridColumnCtrl: BaseGridColumnCtrl
    {

        /// <summary>
        /// Mutates cols in place, and the order of steps matters. Base rights handling runs first,
        /// then dealColumnsWithHiddenParameter. That helper reads cols[0].flag, so cols must still
        /// hold at least one column when the base call returns, or the index throws. Columns
        /// appended later in this method are not counted when the supplier columns are numbered.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId,List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            dealColumnsWithHiddenParameter(cols);

            // These services are created on each call and are not kept in fields.
            IDOSetting setting = new DOSetting();
            OperGrantService grantService = new OperGrantService();
            OperService operServ = new OperService();
            // operEntity is read below only for stock_flag and other_stock_flag.
            var operEntity = operServ.GetOperator(operId);

            // Each template built below reaches the grid only if a check further down adds it to
            // cols. Adding is by reference, so one object can appear in the list once per block
            // that adds it.
            var stockqty = new t_sys_grid_column_setting
            {
                flag = "DOGrid",
                field = "my_stock",
                title = "当前库存",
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
                orderIndex = 30,
                operId = ""
            };
            var otherstockqty = new t_sys_grid_column_setting
            {
                flag = "DOGrid",
                field = "other_stock",
                title = "目标库存",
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
                orderIndex = 31,
                operId = ""
            };
            var preStockQty = new t_sys_grid_column_setting
            {
                flag = "DOGrid",
                field = "preStock_Qty",
                title = "预出库数量",
                width = 67,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 32,
                operId = ""
            };
            // The unit price is the only template in this method that sets editable to "1" and has
            // a styler, colorFun. Its orderIndex of 9 places it ahead of the amount column at 10.
            var price = new t_sys_grid_column_setting { 
                flag = "DOGrid",
                field = "price",
                title = "单价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edInPriceNumber",editable="1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "colorFun",
                orderIndex = 9,
                operId = "" 
            };
            var subamt = new t_sys_grid_column_setting
            {
                flag = "DOGrid",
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
            var taxamt=new t_sys_grid_column_setting
            {
                flag = "DOGrid",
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
                operId = ""
            };
            var salePrice=new t_sys_grid_column_setting
            {
                flag = "DOGrid",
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
                operId = ""
            };
            var saleTotal = new t_sys_grid_column_setting
            {
                flag = "DOGrid",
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
                operId = ""
            };
            var viporice = new t_sys_grid_column_setting
            {
                flag = "DOGrid",
                field = "vip_price",
                title = "会员价",
                width = 69,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 29,
                operId = ""
            };
            var notaxamt = new t_sys_grid_column_setting
            {
                flag = "DOGrid",
                field = "not_tax_amt",
                title = "未含税额",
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
                operId = ""
            };
            var Original_qty = new t_sys_grid_column_setting
            {
                flag = "DOGrid",
                field = "original_qty",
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
                operId = ""
            };
            // This column goes in together with the retail columns, but it is marked hidden "1"
            // and isPrint "0", so it is neither shown nor printed by default.
            var Dsale_price = new t_sys_grid_column_setting
            {
                flag = "DOGrid",
                field = "dsale_price",
                title = "收货分店售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 14,
                operId = ""
            };

            #region
            SysSettingService sysSetService = new SysSettingService();
            // Only the exact string "1" turns the multi-unit columns on; any other returned value
            // leaves them out.
            bool yes = sysSetService.GetSystemValByVarId("item_multi_unit", "0", false) == "1" ? true : false;
            if (yes)
            {
                // All four multi-unit columns share orderIndex 5, so orderIndex alone does not
                // order them among themselves.
                var multiunit_no = new t_sys_grid_column_setting
                {
                    flag = "DOGrid",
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
                var multiunit_name = new t_sys_grid_column_setting
                {
                    flag = "DOGrid",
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
                var multiunit_qty = new t_sys_grid_column_setting
                {
                    flag = "DOGrid",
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
                var unitSpec = new t_sys_grid_column_setting
                {
                    flag = "DOGrid",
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
                // They are added in the order number, name, quantity, spec, which is their order
                // in the list for these tied indexes.
                cols.Add(multiunit_no);
                cols.Add(multiunit_name);
                cols.Add(multiunit_qty);
                cols.Add(unitSpec);
            }
            #endregion

                //原单数量栏位，需配置参数支持
                bool doOriginalNotShow = sysSetService.GetSystemValByVarId("do_original_zero", "0", false) == "1" ? true : false;
            // As with the multi-unit switch, only "1" from do_original_zero adds the
            // original-quantity column, which has orderIndex 8.
            if (doOriginalNotShow)
            {
                cols.Add(Original_qty);
            }
  
            // PUR_PRICE already adds every price column, so the DIS_PRICE and SALE_PRICE checks
            // apply only without it and each column object is added at most once.
            var pricetype = grantService.GetPriceRights(operId);
            // Worked cases: rights {PUR_PRICE} add all seven columns. {DIS_PRICE} adds price, tax,
            // amount and untaxed amount. {SALE_PRICE} adds retail price, retail total and the
            // hidden branch price. {DIS_PRICE, SALE_PRICE} adds all seven through the two later
            // blocks. With no price right, none of these columns are added.
            if (pricetype.Contains(PriceGrantType.PUR_PRICE))
            {
                cols.Add(price);
                cols.Add(taxamt);
                cols.Add(subamt);
                cols.Add(salePrice);
                cols.Add(saleTotal);
                cols.Add(notaxamt);
                cols.Add(Dsale_price);                
            }
            if (!pricetype.Contains(PriceGrantType.PUR_PRICE) && pricetype.Contains(PriceGrantType.DIS_PRICE))
            {
                cols.Add(price);
                cols.Add(taxamt);
                cols.Add(subamt);
                cols.Add(notaxamt);
            }
            if (!pricetype.Contains(PriceGrantType.PUR_PRICE) && pricetype.Contains(PriceGrantType.SALE_PRICE))
            {
                cols.Add(salePrice);
                cols.Add(saleTotal);
                cols.Add(Dsale_price);
            }

            // The current-stock column needs both the DO setting and the operator's own stock_flag
            // of "1"; either one alone leaves it out.
            if (setting.CurStockDisplay() && operEntity.stock_flag == "1")
            {
                cols.Add(stockqty);
            }

            // Target stock follows the same two-level rule, using other_stock_flag on the
            // operator.
            if (setting.TargetStockDisplay() && operEntity.other_stock_flag == "1")
            {
                cols.Add(otherstockqty);
            }
            //是否有会员价栏位
            if (setting.DoSheetVipprice())
            {
                // The member-price column depends only on this DO setting, not on the operator's
                // price rights.
                cols.Add(viporice);
            }

            //调拨单界面的【预出库数量】栏位
            if (setting.PromptPreStockZero() == "1")
            {
                // PromptPreStockZero returns a string, so only "1" adds the pre-outbound quantity
                // column, which uses editor edNumberFormatSpan.
                cols.Add(preStockQty);
            }
        }

        //根据隐藏参数的内容信息列表更新数据
        private void dealColumnsWithHiddenParameter(List<t_sys_grid_column_setting> cols)
        {
            // Adds the produce-date column only when system-wide batch tracking is off and the DO
            // setting asks to ignore item batches. It then always hands over to addColumnSaleRate.
            IDOSetting setting = new DOSetting();
            // 禁批次进销存
            SysSettingService sysService = new SysSettingService();
            // Both conditions are required: ItemBatch() must return false and IgnoreItemBatch()
            // must return true.
            if (!sysService.ItemBatch() && setting.IgnoreItemBatch())
            {
                var batchCol = new t_sys_grid_column_setting
                {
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
                    operId = ""
                };

                // The probe object sets only flag "PIGrid" and field "produce_date". Whether an
                // existing column counts as a match therefore rests on how
                // t_sys_grid_column_setting defines equality, which List.Contains uses.
                if (!cols.Contains(new t_sys_grid_column_setting{ flag = "PIGrid", field = "produce_date"}))
                {
                    cols.Add(batchCol);
                }
            }

            //增加供应商栏位显示
            addColumnSaleRate(cols);
        }


        /// <summary>
        /// 增加供应商名称、供应商编码栏位显示
        /// </summary>
        /// <param name="cols"></param>
        private void addColumnSaleRate(List<t_sys_grid_column_setting> cols)
        {
            // The add_do_supname switch is read before the flag check but only consulted at the
            // end, so the order indexes are computed even when the switch is off.
            ISysSettingService dealSysSettingService = new SysSettingService();
            bool view = dealSysSettingService.ShowSysVarId("add_do_supname");

            // The first column decides the grid: if its flag is not "DOGrid", the method stops
            // here, and an empty list makes this index throw.
            string flag = cols[0].flag;
            if (flag != "DOGrid")
            {
                return;
            }
            //供应商名称、供应商编码栏位
            var supname = new t_sys_grid_column_setting
          {
              flag = flag,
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
              orderIndex = 0,
              operId = ""
          };
            var supcust_no = new t_sys_grid_column_setting
             {
                 flag = flag,
                 field = "supcust_no",
                 title = "供应商编码",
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
                 orderIndex = 0,
                 operId = ""
             };

            // Columns with no orderIndex are skipped. The result is the largest index above 0, or
            // 0 if no column has a positive index.
            int? maxOrderIndex = 0;
            foreach (var item in cols)
            {
                if ((item.orderIndex ?? 0) > (maxOrderIndex ?? 0) && item.orderIndex.HasValue && maxOrderIndex.HasValue)
                {
                    maxOrderIndex = item.orderIndex;
                }
            }
            // Example: indexes 9, 10 and 15 give a maximum of 15, so sup_name gets 16 and
            // supcust_no gets 17. With no positive index, they get 1 and 2.
            supname.orderIndex = maxOrderIndex == null ? (int?)null : maxOrderIndex + 1;
            supcust_no.orderIndex = maxOrderIndex == null ? (int?)null : maxOrderIndex + 2;

            // The two supplier columns are added together or not at all, and only for lists whose
            // first column is flagged DOGrid.
            if(view == true)
            {
                cols.Add(supname);
                cols.Add(supcust_no);
            }
        }
    }
}
