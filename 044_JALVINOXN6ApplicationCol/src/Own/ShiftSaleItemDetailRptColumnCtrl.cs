/*
 * Column controller for the ShiftSaleItemDetailRpt grid that shapes the column list in four steps.
 * First it adds optional columns switched on by system settings, then a third-party code column
 * that is always added. Next it removes the supplier name column for operators without the
 * supplier grant. Last it adds price and amount columns chosen by price rights. All adds ten
 * columns, including the three tax columns that no other right reaches, while Sale and Price are
 * checked independently of each other.
 */
using JALVINO.XN6.PublicComponent.Helpers;
using JALVINO.XN6.Application.Col.CommonColumns;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.WMF.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Repositories;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Premit;

namespace JALVINO.XN6.Application.Col.Own
{
    public class ShiftSaleItemDetailRptColumnCtrl:IGridColumnCtrl
    {
        /// <summary>
        /// Created in the constructor and used for the wmf_vip_open and is_must_item_sn lookups.
        /// </summary>
        ISysSettingService _sysSetSrv;

        public ShiftSaleItemDetailRptColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var scsaleCol = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "sale_price", title = "销售价格", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0",isPrint="1", styler = "",orderIndex=8,operId="" };
            var saleAmtCol = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "sale_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0",isPrint="1", styler = "",orderIndex=9,operId="" };
            var inPriceCol = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "source_price", title = "原价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0",isPrint="1", styler = "",orderIndex=10,operId="" };
            var inPriceAmtCol = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "source_amt", title = "原价金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0",isPrint="1", styler = "",orderIndex=11,operId="" };
            var validPriceCol = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "in_price", title = "进价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0",isPrint="1", styler = "",orderIndex=12,operId="" };
            var validSubAmtCol = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "in_amt", title = "进价金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0",isPrint="1", styler = "",orderIndex=13,operId="" };
            var saleAmtDiscountCol = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "discount_amt", title = "折让金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0",isPrint="1", styler = "",orderIndex=14,operId="" };
            var taxCol = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "sale_tax", title = "参考税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "0", hidden = "0", checkbox = "0",isPrint="1", styler = "",orderIndex=15,editable="",operId="" };
            var subAmountNoTax = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" };
            var taxAmt = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" };
            // This column is built before any check and reads cols[0], so the list must be
            // non-empty even when the serial-number setting is off. Unlike the other columns, it
            // takes its flag from the list and has isPrint "0".
            var itemSnCol = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "item_sn", title = "序列号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0",isPrint="0", styler = "", orderIndex = 42, editable = "", operId = "" };
            var itemSupCustCol=new t_sys_grid_column_setting() { flag="ShiftSaleItemDetailRpt"
            ,field="item_supcust"
            ,title="第三方编码"
            ,width= 110
            ,align="left",halign="center"
             ,formatter=""
             ,editor=""
            ,sortable="0"
            ,hidden="0"
            ,checkbox="0"
            ,isPrint="1"
            ,styler=""
            ,orderIndex=20
            ,editable=""
            ,operId=""};
            //是否强制输入sn码设置
            var transFlagCol = new t_sys_grid_column_setting() { flag = "ShiftSaleItemDetailRpt", field = "trans_flag", title = "上传CRM状态", width = 110, align = "center", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 99, editable = "", operId = "" };

            // Each setting counts as on only when its value is exactly "1"; the trans_flag column
            // carries order index 99.
            if (_sysSetSrv.GetSystemValByVarId("wmf_vip_open", "0", true)=="1")
            {
                cols.Add(transFlagCol);
            }
            if (_sysSetSrv.GetSystemValByVarId("is_must_item_sn","0",true)=="1")
            {
                cols.Add(itemSnCol);
            }
            // Added on every call, whatever the settings or rights.
            cols.Add(itemSupCustCol);
            OperGrantService opGrantSrv = new OperGrantService();

            // Without the supplier grant the sup_name column is dropped. The loop keeps the last
            // matching column; if there is none, colSup stays a new object that is not in the
            // list, so Remove changes nothing.
            if (!opGrantSrv.SupGrantFlag(operId))
            {
                var colSup = new t_sys_grid_column_setting();
                foreach (var col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        colSup = col;
                    }
                }
                cols.Remove(colSup);
            }
            //取得该操作员对进货单价和进货金额或那些权限
            List<PriceGrantType> priLstGrt = opGrantSrv.GetPriceRights(operId);

            // All adds the ten columns and returns. The tax rate, untaxed amount and tax amount
            // columns, which all have order index 15, are only added here.
            if (priLstGrt.Contains(PriceGrantType.All))
            {
                cols.Add(scsaleCol);
                cols.Add(saleAmtCol);
                cols.Add(inPriceCol);
                cols.Add(inPriceAmtCol);
                cols.Add(validPriceCol);
                cols.Add(validSubAmtCol);
                cols.Add(saleAmtDiscountCol);
                cols.Add(taxCol);
                cols.Add(subAmountNoTax);
                cols.Add(taxAmt);
                return;
            }

            // Sale adds the sale price and amount, the source_price and source_amt columns and the
            // discount amount. Together with Price an operator gets seven columns, none of them
            // tax columns.
            if (priLstGrt.Contains(PriceGrantType.Sale))
            {
                cols.Add(scsaleCol);
                cols.Add(saleAmtCol);
                cols.Add(inPriceCol);
                cols.Add(inPriceAmtCol);
                cols.Add(saleAmtDiscountCol);
            }
            // Price on its own adds only in_price and in_amt; an Amount right without Sale or
            // Price adds no price columns in this report.
            if (priLstGrt.Contains(PriceGrantType.Price))
            {
                cols.Add(validPriceCol);
                cols.Add(validSubAmtCol);
            }
        }
    }
}
