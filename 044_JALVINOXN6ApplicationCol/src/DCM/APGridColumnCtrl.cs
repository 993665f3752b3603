/*
 * Adds the operator-dependent columns of the AP grid after the base class handling. Three sources
 * decide what is added. The item_multi_unit system value adds four multi-unit columns. The
 * operator's price rights add the unit price, tax amount, amount and sale price columns. The
 * APSetting display options, combined with the operator's own stock flags, add the current and
 * target stock columns. Every column is built first and appended to cols only when its condition
 * holds; this method's own code removes nothing.
 */
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class APGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Example: with item_multi_unit "1", DMSPrice but not PurchPrice, both stock options on,
        /// stock_flag "1" and other_stock_flag "0", cols gains multiunit_no, multiunit_name,
        /// multiunit_qty, unit_spec, price, tax_amt, sub_amt, sale_price and my_stock.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            #region 统一列属性和默认属性
            // Base handling runs first, before the operator is looked up and before any AP column
            // is appended.
            base.DealColumnsWithOperRights(operId, cols);

            APSetting setting = new APSetting();
            var invGrantSrv = new OperGrantService();
            var operSrv = new OperService();
            // The operator is loaded once and read only in the stock checks at the end. Whenever
            // CurStockDisplay or TargetStockDisplay is true, this record must exist, because its
            // flags are then read.
            var oper = operSrv.GetOperator(operId);
            // The unit price column is the only one built here with editable set to "1"; it uses
            // the edInPriceNumber editor.
            var priceCol = new t_sys_grid_column_setting
                {
                    flag = "APGrid",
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
            // Amount column with the edSubAmtNumber editor, orderIndex 10, granted under the same
            // rights as the unit price.
            var subAmt = new t_sys_grid_column_setting
                       {
                           flag = "APGrid",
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
            // Tax amount column shown through edNumberFormatSpan. It is appended right after the
            // unit price and before sub_amt, even though its orderIndex of 18 is higher than
            // theirs.
            var TaxAmt = new t_sys_grid_column_setting
                       {
                           flag = "APGrid",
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
            // Sale price column with the edSalePriceNumber editor, orderIndex 13. It is granted by
            // PurchPrice or DMSPrice below, not by any sale price right.
            var salePriceCol = new t_sys_grid_column_setting
                           {
                               flag = "APGrid",
                               field = "sale_price",
                               title = "零售价",
                               width = 75,
                               align = "right",
                               halign = "center",
                               formatter = "price",
                               editor = "edSalePriceNumber",
                               sortable = "",
                               hidden = "0",
                               checkbox = "",
                               isPrint = "1",
                               styler = "",
                               orderIndex = 13,
                               operId = "",
                           };
            // Current stock column, orderIndex 8, added only when both the AP setting and the
            // operator's stock_flag allow it.
            var myStock = new t_sys_grid_column_setting
                     {
                         flag = "APGrid",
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
                         orderIndex = 8,
                         operId = "",
                     };
            // Target stock column, also orderIndex 8, gated by TargetStockDisplay and the
            // operator's other_stock_flag.
            var otherStock = new t_sys_grid_column_setting
            {
                flag = "APGrid",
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
                orderIndex = 8,
                operId = "",
            };

            var sysSettingSrv = new SysSettingService();
            // Only the string "1" enables the multi-unit columns; "0" is the default passed to the
            // lookup.
            var ItemMultiUnit = sysSettingSrv.GetSystemValByVarId("item_multi_unit", "0", false) == "1" ? true : false;
            if (ItemMultiUnit)
            {
                // All four multi-unit columns share orderIndex 5. Three of them use the "span"
                // editor; multiunit_qty uses edMultiQty.
                var multiUnitNoCol = new t_sys_grid_column_setting
                {
                    flag = "APGrid",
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
                var multiUnitNameCol = new t_sys_grid_column_setting
                {
                    flag = "APGrid",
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
                var multiUnitQtyCol = new t_sys_grid_column_setting
                {
                    flag = "APGrid",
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
                var unitSpecQty = new t_sys_grid_column_setting
                {
                    flag = "APGrid",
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
                // Appended in the order multiunit_no, multiunit_name, multiunit_qty, unit_spec,
                // before any price or stock column.
                cols.Add(multiUnitNoCol);
                cols.Add(multiUnitNameCol);
                cols.Add(multiUnitQtyCol);
                cols.Add(unitSpecQty);
            }
            #endregion
            #region 统计进价，税额列  
            {
                // PurchPrice and DMSPrice grant the same four columns. The else-if stops an
                // operator holding both from getting each column twice.
                var priceRights = invGrantSrv.GetPriceRights(operId);
                if (priceRights.Contains(PriceGrantType.PurchPrice))
                {
                    cols.Add(priceCol);
                    cols.Add(TaxAmt);
                    cols.Add(subAmt);
                    cols.Add(salePriceCol);
                }
                else if (priceRights.Contains(PriceGrantType.DMSPrice))
                {
                    cols.Add(priceCol);
                    cols.Add(TaxAmt);
                    cols.Add(subAmt);
                    cols.Add(salePriceCol);
                }
                // Both conditions must hold: the AP option and the operator's own flag equal to
                // the string "1". The option is checked first, so the operator flag is not read
                // while the option is off.
                if (setting.CurStockDisplay() && oper.stock_flag == "1")
                {
                    cols.Add(myStock);
                }
                // Same rule for the target stock column, using TargetStockDisplay and
                // other_stock_flag.
                if (setting.TargetStockDisplay() && oper.other_stock_flag == "1")
                {
                    cols.Add(otherStock);
                }
            }
            #endregion
        }
    }
}
