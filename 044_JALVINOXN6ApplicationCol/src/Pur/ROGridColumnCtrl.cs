/*
 * Builds the purchase-order entry grid ("ROGrid") column list for one operator. After the base
 * class adjusts the list, it appends extra column definitions. System settings decide whether the
 * produce-date, multi-unit, sales-statistics and stock-quantity columns appear. The operator's
 * price rights from OperGrantService decide which price and amount columns are added. Full rights
 * take an early return, so the later right checks cannot add the same columns a second time. Each
 * call creates its own service objects.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Pur.Contract;
using JALVINO.XN6.Domain.Pur.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Pur
{
    public class ROGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Appends to cols in place, in a fixed order: the base pass first, then the
        /// settings-driven produce-date column, then everything below.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            //处理参数控制列,目前只做一列
            dealColumnsWithHiddenParameter(cols);
            OperGrantService operGrantService = new OperGrantService();
            SysSettingService service = new SysSettingService();
            // Column templates are built up front but only those that pass the checks below are
            // added. Each one carries flag "ROGrid" and its own orderIndex.
            t_sys_grid_column_setting item_stock_qty = new t_sys_grid_column_setting { flag = "ROGrid", field = "stock_qty", title = "库存数量", width = 120, align="right", halign="center", formatter="qty", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=10, operId="" };
            t_sys_grid_column_setting item_price = new t_sys_grid_column_setting { flag = "ROGrid", field = "price", title = "进价", width = 75, align="right", halign="center", formatter="price", editor="edInPriceNumber", editable="1", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=13, operId="" };
            t_sys_grid_column_setting item_sub_amt = new t_sys_grid_column_setting { flag = "ROGrid", field = "sub_amt", title = "金额", width = 86, align="right", halign="center", formatter="amount", editor="edSubAmtNumber", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=14, operId="" };
            t_sys_grid_column_setting item_tax_amt = new t_sys_grid_column_setting { flag = "ROGrid", field = "tax_amt", title = "参考税额", width = 80, align="right", halign="center", formatter="amount", editor="edNumberFormatSpan", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=15, operId="" };
            t_sys_grid_column_setting item_sale_price = new t_sys_grid_column_setting { flag = "ROGrid", field = "sale_price", title = "零售价", width = 69, align="right", halign="center", formatter="price", editor="edNumberFormatSpan", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=16, operId="" };
            t_sys_grid_column_setting item_sale_total = new t_sys_grid_column_setting { flag = "ROGrid", field = "sale_total", title = "零售金额", width = 90, align="right", halign="center", formatter="amount", editor="edNumberFormatSpan", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=17, operId="" };
            t_sys_grid_column_setting item_not_tax_amt = new t_sys_grid_column_setting { flag = "ROGrid", field = "not_tax_amt", title = "未含税额", width = 90, align="right", halign="center", formatter="amount", editor="edNumberFormatSpan", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=18, operId="" };
            // archive_rate is the only template here created hidden ("1"), not printed ("0") and
            // sortable ("1").
            t_sys_grid_column_setting item_archive_rate = new t_sys_grid_column_setting { flag = "ROGrid", field = "archive_rate", title = "档案毛利率", width = 80, align="right", halign="center", formatter="rate", editor="edNumberFormatSpan", sortable="1", hidden="1", checkbox="", isPrint="0", styler="", orderIndex=28, operId="" };
            t_sys_grid_column_setting item_difference_price = new t_sys_grid_column_setting { flag = "ROGrid", field = "difference_price", title = "进销价差额", width = 90, align="right", halign="center", formatter="amount", editor="edNumberFormatSpan", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=19, operId="" };
            t_sys_grid_column_setting item_send_amt = new t_sys_grid_column_setting { flag = "ROGrid", field = "send_amt", title = "赠送金额", width = 86, align="right", halign="center", formatter="amount", editor="edNumberFormatSpan", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=12, operId="" };

            // Stock quantity is shown only when purchase_kcsl equals "1"; any other value,
            // including the "0" default, leaves it out. The column is added both in the
            // full-rights branch and at the end, so it can appear whatever price rights the
            // operator holds.
            var needWriteOff = service.GetSystemValByVarId("purchase_kcsl", "0", true) == "1";
            //是否启用多单位
            bool big_unit_enable = service.GetSystemValByVarId("item_multi_unit", "0", false) == "1";
            // With multi-unit enabled, four unit columns are added regardless of price rights, all
            // with orderIndex 7.
            if (big_unit_enable)
            {
                t_sys_grid_column_setting item_multiunit_no = new t_sys_grid_column_setting { flag = "ROGrid", field = "multiunit_no", title = "多单位条码", width = 140, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", editable="", orderIndex=7, operId="" };
                t_sys_grid_column_setting item_multiunit_name = new t_sys_grid_column_setting { flag = "ROGrid", field = "multiunit_name", title = "多单位名称", width = 140, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", editable="", orderIndex=7, operId="" };
                t_sys_grid_column_setting item_multiunit_qty = new t_sys_grid_column_setting { flag = "ROGrid", field = "multiunit_qty", title = "多单位数量", width = 100, align="left", halign="center", formatter="qty", editor="edMultiQty", sortable="", hidden="0", checkbox="", isPrint="1", styler="", editable="", orderIndex=7, operId="" };
                t_sys_grid_column_setting item_unit_spec = new t_sys_grid_column_setting { flag = "ROGrid", field = "unit_spec", title = "单位系数", width = 100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", editable="", orderIndex=7, operId="" };
                cols.Add(item_multiunit_no);
                cols.Add(item_multiunit_name);
                cols.Add(item_multiunit_qty);
                cols.Add(item_unit_spec);
            }
            // The price rights list drives everything below and is tested with Contains. An empty
            // list adds no price column, leaving only the settings-driven columns.
            List<PriceGrantType> prices = operGrantService.GetPriceRights(operId);

            var pur_daySum_statistics = service.GetSystemValByVarId("pur_daySum_statistics", "0", false) == "1";

            // The sales statistics columns are all added hidden. Among them, the promotional
            // purchase price also needs COM_PRICE or PURCHASE_PRICE.
            if (pur_daySum_statistics)
            {
                t_sys_grid_column_setting prevMonth_qty = new t_sys_grid_column_setting { flag = "ROGrid", field = "prevMonth_qty", title = "上月销量", width = 80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=27, editable="", operId="" };
                t_sys_grid_column_setting thisMonth_qty = new t_sys_grid_column_setting { flag = "ROGrid", field = "thisMonth_qty", title = "本月销量", width = 80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=28, editable="", operId="" };
                t_sys_grid_column_setting prevWeek_qty = new t_sys_grid_column_setting { flag = "ROGrid", field = "prevWeek_qty", title = "上周销量", width = 80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=29, editable="", operId="" };
                t_sys_grid_column_setting thisWeek_qty = new t_sys_grid_column_setting { flag = "ROGrid", field = "thisWeek_qty", title = "本周销量", width = 80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=30, editable="", operId="" };
                t_sys_grid_column_setting fourWeek_qty = new t_sys_grid_column_setting { flag = "ROGrid", field = "fourWeek_qty", title = "四周销量", width = 80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=31, editable="", operId="" };
                t_sys_grid_column_setting item_pur_pf_price = new t_sys_grid_column_setting { flag = "ROGrid", field = "pur_pf_price", title = "促销进价", width = 80, align="right", halign="center", formatter="price", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=32, editable="", operId="" };
                cols.Add(prevMonth_qty);
                cols.Add(thisMonth_qty);
                cols.Add(prevWeek_qty);
                cols.Add(thisWeek_qty);
                cols.Add(fourWeek_qty);
                if (prices.Contains(PriceGrantType.COM_PRICE) || prices.Contains(PriceGrantType.PURCHASE_PRICE))
                {
                    cols.Add(item_pur_pf_price);
                }
            }
            // COM_PRICE grants every price and amount column at once. Example: an operator holding
            // COM_PRICE and SALES_PRICE gets these nine columns, plus stock_qty when enabled, and
            // nothing more.
            if (prices.Contains(PriceGrantType.COM_PRICE))
            {
                cols.Add(item_price);
                cols.Add(item_sub_amt);
                cols.Add(item_sale_price);
                cols.Add(item_sale_total);
                cols.Add(item_tax_amt);
                cols.Add(item_not_tax_amt);
                cols.Add(item_send_amt);
                cols.Add(item_difference_price);
                cols.Add(item_archive_rate);
                if (needWriteOff)
                {
                    cols.Add(item_stock_qty);
                }
                // The return is needed. Without it, the SALES_PRICE, difference and stock checks
                // below would append sale_price, sale_total, difference_price or stock_qty again
                // for operators who also hold other rights.
                return;
            }
            else if (prices.Contains(PriceGrantType.PURCHASE_PRICE))
            {
                //只有进货价权限
                cols.Add(item_price);
                // PURCHASE_PRICE without COM_PRICE gives the purchase-side columns; unlike the
                // full branch it leaves out sale_price, sale_total and difference_price.
                cols.Add(item_sub_amt);
                cols.Add(item_tax_amt);
                cols.Add(item_not_tax_amt);
                cols.Add(item_send_amt);
                cols.Add(item_archive_rate);
            }
            // SALES_PRICE adds the retail columns. This check is independent of the purchase
            // branch, so both sets can accumulate.
            if (prices.Contains(PriceGrantType.SALES_PRICE))
            {
                //只有销售权限
                cols.Add(item_sale_price);
                cols.Add(item_sale_total);
            }
            // The price difference needs both purchase and sales rights. Example: rights
            // {PURCHASE_PRICE, SALES_PRICE} produce price, sub_amt, tax_amt, not_tax_amt,
            // send_amt, archive_rate, sale_price, sale_total and difference_price, in that order.
            if (prices.Contains(PriceGrantType.PURCHASE_PRICE) && prices.Contains(PriceGrantType.SALES_PRICE))
            {
                //有进货和销售只有差价权限
                cols.Add(item_difference_price);
            }
            // This point is reached only without COM_PRICE, so stock_qty is added at most once per
            // call.
            if (needWriteOff)
            {
                cols.Add(item_stock_qty);
            }
        }

        /// <summary>
        /// Adds a produce-date column only when both conditions hold: item batches are off in the
        /// system settings, and the purchase-order setting says to ignore item batches.
        /// </summary>
        private void dealColumnsWithHiddenParameter(List<t_sys_grid_column_setting> cols)
        {
            IPOSetting POSetting = new POSetting();
            SysSettingService service = new SysSettingService();
            if ((!service.ItemBatch()) && POSetting.IgnoreItemBatch())
            {
                // List.Contains compares with the entity's Equals, and the probe sets only flag
                // and field. Whether an existing produce_date column is detected therefore depends
                // on how that type compares instances.
                bool hasColumn = cols.Contains(new t_sys_grid_column_setting { flag = "PIGrid", field = "produce_date" });
                if (!hasColumn)
                {
                    // The added column is editable ("1"), uses the edProduceDate editor and has
                    // orderIndex 19.
                    var item_produce_date = new t_sys_grid_column_setting { flag = "PIGrid", field = "produce_date", title = "生产日期", width = 120, align = "left", halign = "center", formatter = "", editor = "edProduceDate", editable = "1", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
                    cols.Add(item_produce_date);
                }
            }
        }
    }
}
