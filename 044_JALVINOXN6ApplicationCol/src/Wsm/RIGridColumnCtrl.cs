/*
 * Adjusts the RIGrid column list in place in four steps. First the base class handles the list,
 * then produce and valid date columns are added depending on the batch settings. Next, four
 * multi-unit columns are added when the item_multi_unit system value is "1", and finally price and
 * amount columns are chosen from the operator's price rights. SpecRights gets every price column
 * and returns; otherwise NoSalePrice, OnlySale and NoVipPrice are tested independently and their
 * columns combined. The date and multi-unit steps do not depend on price rights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Wsm.Contract;
using JALVINO.XN6.Domain.Wsm.Implement;
using JALVINO.XN6.Domain.Core.Implement;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// 入库
    /// </summary>
    class RIGridColumnCtrl : BaseGridColumnCtrl
    {
        //根据操作员权限，调整某些栏位的参数,体现在：可排序，可编辑，宽度
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights( operId, cols);
            // The date columns are handled before any price rights are read, so they are added
            // even for operators who get no price columns.
            dealColumnsWithHiddenParameter(cols);
            OperGrantService operservice = new OperGrantService();
            // vip_price starts with hidden "1", so even when a branch adds it, the column is
            // present but not shown.
            t_sys_grid_column_setting vip_price_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "vip_price", title = "参考会员价", width = 79, align = "right", halign = "center", formatter = "price", editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
            t_sys_grid_column_setting orgi_price_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "orgi_price", title = "原价", width = 79, align = "right", halign = "center", formatter = "price", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting orgi_amt_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "orgi_amt", title = "原价金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
            // Among the price columns, only valid_price has editable "1". It and sub_amt use their
            // own editors, while the other price columns use edNumberFormatSpan.
            t_sys_grid_column_setting valid_orgi_price_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "valid_price", title = "单价", width = 79, align = "right", halign = "center", formatter = "price", editor = "edValPriceNumber", editable = "1", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting sub_amt_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "sub_amt", title = "金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edSubAmtNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting item_sale_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "sale_price", title = "零售价", width = 79, align = "right", halign = "center", formatter = "price", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting sale_amt_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "sale_amt", title = "零售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting send_amt_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "send_amt", title = "赠送金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            // com_price has orderIndex 40, well past the other columns, and both SpecRights and
            // NoSalePrice add it.
            t_sys_grid_column_setting com_price_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "com_price", title = "箱价", width = 79, align = "right", halign = "center", formatter = "price", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 40, operId = "" };
            t_sys_grid_column_setting not_tax_amt_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "not_tax_amt", title = "未含税额", align = "right", halign = "center", formatter = "amount", sortable = "", hidden = "0", checkbox = "", editor = "edNumberFormatSpan", isPrint = "1", styler = "", orderIndex = 13, operId = "" };

            // The four multi-unit columns share orderIndex 4 and are added as one group or not at
            // all.
            t_sys_grid_column_setting multiunit_no_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "multiunit_no", title = "多单位条码", width = 140, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting multiunit_name_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "multiunit_name", title = "多单位名称", width = 140, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting multiunit_qty_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "multiunit_qty", title = "多单位数量", width = 100, align = "left", halign = "center", formatter = "qty", editor = "edMultiQty", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting unit_spec_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "unit_spec", title = "单位系数", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 4, operId = "" };

            SysSettingService sysSettingService = new SysSettingService();
            // Only the exact string "1" turns the multi-unit columns on; any other value leaves
            // them out.
            if (sysSettingService.GetSystemValByVarId("item_multi_unit", "0",false) == "1")
            {
                cols.Add(multiunit_no_col);
                cols.Add(multiunit_name_col);
                cols.Add(multiunit_qty_col);
                cols.Add(unit_spec_col);
            }
            //声明可显示的权限种类
            List<PriceGrantType> priceRights = operservice.GetPriceRights(operId);
            // SpecRights adds all ten price columns, including vip_price and com_price. It then
            // returns, so the independent checks below cannot repeat any of them.
            if (priceRights.Contains( PriceGrantType.SpecRights))
            {
                cols.Add(orgi_price_col);
                cols.Add(orgi_amt_col);
                cols.Add(valid_orgi_price_col);
                cols.Add(sub_amt_col);
                cols.Add(item_sale_col);
                cols.Add(sale_amt_col);
                cols.Add(send_amt_col);
                cols.Add(vip_price_col);
                cols.Add(com_price_col);
                cols.Add(not_tax_amt_col);

                return;
            }
            //无零售价
            if (priceRights.Contains( PriceGrantType.NoSalePrice))
            {
                // NoSalePrice adds seven columns, leaving out the retail price, retail amount and
                // vip_price.
                cols.Add(orgi_price_col);
                cols.Add(orgi_amt_col);
                cols.Add(valid_orgi_price_col);
                cols.Add(sub_amt_col);
                cols.Add(send_amt_col);
                cols.Add(com_price_col);
                cols.Add(not_tax_amt_col);
            }
            //仅零售价
            if (priceRights.Contains(PriceGrantType.OnlySale))
            {
                // OnlySale adds only the retail price and retail amount, neither of which
                // NoSalePrice adds. Holding both rights therefore gives 7 + 2 = 9 distinct
                // columns.
                cols.Add(item_sale_col);
                cols.Add(sale_amt_col);
            }
            //无会员价
            if (priceRights.Contains(PriceGrantType.NoVipPrice))
            {
                // Holding NoVipPrice appends the vip_price column, which still has hidden "1" as
                // defined above.
                cols.Add(vip_price_col);
            }
        }

        //根据参数是否显示某列
        private void dealColumnsWithHiddenParameter(List<t_sys_grid_column_setting> cols)
        {
            // Adds produce_date and valid_date only when SysSettingService.ItemBatch() is false
            // and SSSetting.IgnoreItemBatch() is true. Any other combination leaves the list
            // unchanged.
            ISSSetting setting = new SSSetting();
            SysSettingService sysSettingService = new SysSettingService();
            if (!sysSettingService.ItemBatch() && setting.IgnoreItemBatch())
            {
                // List.Contains compares using t_sys_grid_column_setting's equality. Whether this
                // probe, which sets only flag and field, matches an existing produce_date column
                // therefore depends on how that type defines Equals.
                if (!cols.Contains(new t_sys_grid_column_setting() { flag = "RIGrid", field = "produce_date" }))
                {
                    var batch_date_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "produce_date", title = "生产日期", width = 120, align = "left", halign = "center", formatter = "", editor = "edProduceDate", editable = "1", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
                    cols.Add(batch_date_col);
                    // Unlike produce_date, valid_date uses the outOfDate formatter and isPrint
                    // "0", so it is left out of print.
                    var valid_date_col = new t_sys_grid_column_setting() { flag = "RIGrid", field = "valid_date", title = "有效日期", width = 120, align = "left", halign = "center", formatter = "outOfDate", editor = "edValidDate", editable = "1", sortable = "", hidden = "0", checkbox = "", isPrint = "0", styler = "", orderIndex = 18, operId = "" };
                    cols.Add(valid_date_col);
                }
            }
        }
    }
}
