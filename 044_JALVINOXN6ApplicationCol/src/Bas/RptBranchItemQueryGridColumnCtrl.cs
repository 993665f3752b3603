/*
 * Extends the branch item query grid with price columns and a main supplier column according to
 * the operator's price rights and branch. After the base class handles the list, it loads the
 * operator to find its branch, builds fifteen price settings and one supplier setting, and fetches
 * the price rights. ViewAllPrice appends every price column; otherwise each held right appends its
 * own group. In both paths the supplier column is appended when the branch is "0000" or when
 * BranchService.GetIsSupVisible reports "1" for it.
 */
using Newtonsoft.Json;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Bas
{
    /// <summary>
    /// Derives from BaseGridColumnCtrl and overrides its DealColumnsWithOperRights, unlike the sale
    /// and stock report controls, which implement IGridColumnCtrl directly.
    /// </summary>
    public class RptBranchItemQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base handling runs first, so whatever it does to the list happens before any column
            // here is appended.
            base.DealColumnsWithOperRights(operId, cols);

            // BranchService is created up front but is only consulted when the operator's branch
            // is not "0000".
            BranchService branchSrv = new JALVINO.XN6.Domain.Bas.Implement.BranchService();
            OperService operSrv = new OperService();
            // The operator record is loaded even for "1001", whose branch is not taken from it.
            t_sys_operator op = operSrv.GetOperator(operId);
            // Operator id "1001" is mapped to branch "0000" without looking at its record; any
            // other operator uses the branch_no of the loaded record. Branch "0000" later always
            // shows the supplier column.
            string branch_no = operId == "1001" ? "0000" : op.branch_no;

            // Rights are fetched only after all settings are built, and this service is kept only
            // for the duration of the call.
            OperGrantService operGrantService = new OperGrantService();

            // All settings use flag "RptBranchItemQuery", are visible and printable, and are built
            // on every call whether or not they are added. The base price columns here carry
            // orderIndex 7 to 12.
            t_sys_grid_column_setting price = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "price",
                title = "进货价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            // sale_price, base_price, vip_price and scheme_price share width 86 and the "price"
            // formatter, while sale_min_price is narrower at 79.
            t_sys_grid_column_setting sale_price = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "sale_price",
                title = "零售价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            t_sys_grid_column_setting base_price = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "base_price",
                title = "批发价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };
            t_sys_grid_column_setting vip_price = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "vip_price",
                title = "会员价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            t_sys_grid_column_setting scheme_price = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "scheme_price",
                title = "配送价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting sale_min_price = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "sale_min_price",
                title = "最低限价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = ""
            };

            // The extra member prices vip_price2 to vip_price5 take orderIndex 13 to 16 and are
            // shown with vip_price under the same right.
            t_sys_grid_column_setting vip_price2 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "vip_price2",
                title = "会员价2",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };

            t_sys_grid_column_setting vip_price3 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "vip_price3",
                title = "会员价3",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };

            t_sys_grid_column_setting vip_price4 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "vip_price4",
                title = "会员价4",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };

            t_sys_grid_column_setting vip_price5 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "vip_price5",
                title = "会员价5",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = ""
            };

            #region 批发价1,2,3,4,5

            // Wholesale prices 1 to 5 are the only settings here marked sortable ("1"). They sit
            // at orderIndex 40 to 44, after the supplier column at 22.
            t_sys_grid_column_setting base_price1 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "base_price1",
                title = "批发价1",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 40,
                operId = ""
            };

            t_sys_grid_column_setting base_price2 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "base_price2",
                title = "批发价2",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 41,
                operId = ""
            };

            t_sys_grid_column_setting base_price3 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "base_price3",
                title = "批发价3",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 42,
                operId = ""
            };

            t_sys_grid_column_setting base_price4 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "base_price4",
                title = "批发价4",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 43,
                operId = ""
            };

            t_sys_grid_column_setting base_price5 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "base_price5",
                title = "批发价5",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 44,
                operId = ""
            };
            #endregion

            // The supplier column is left-aligned, unformatted and wider (120), and it is shown by
            // branch rather than by price right.
            t_sys_grid_column_setting main_supcust2 = new t_sys_grid_column_setting()
            {
                flag = "RptBranchItemQuery",
                field = "main_supcust",
                title = "主供应商",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };

            SysSettingService sysSettingSrv = new SysSettingService();

            // Rights are a list of PriceGrantType values for this operator. Each check below is a
            // plain membership test, so the order of the list does not matter.
            List<PriceGrantType> rightLst = operGrantService.GetPriceRights(operId);
            // The early return under ViewAllPrice runs the same supplier check as below before
            // returning.
            if (rightLst.Contains(PriceGrantType.ViewAllPrice))
            {
                // The six base price columns are appended in code order, not orderIndex order:
                // price, sale_price, vip_price, scheme_price, base_price, sale_min_price, with
                // indexes 7, 8, 10, 11, 9, 12.
                cols.Add(price);
                cols.Add(sale_price);
                cols.Add(vip_price);
                cols.Add(scheme_price);
                cols.Add(base_price);
                cols.Add(sale_min_price);

                cols.Add(vip_price2);
                cols.Add(vip_price3);
                cols.Add(vip_price4);
                cols.Add(vip_price5);

                #region 批发价1,2,3,4,5
                // The five wholesale levels close the price group, and the supplier column, if
                // shown, comes after them.
                cols.Add(base_price1);
                cols.Add(base_price2);
                cols.Add(base_price3);
                cols.Add(base_price4);
                cols.Add(base_price5);
                #endregion

                // The || short-circuits, so BranchService is not queried for branch "0000". For
                // other branches, only the exact string "1" shows the supplier column.
                if (branch_no == "0000" || branchSrv.GetIsSupVisible(branch_no) == "1")
                {
                    cols.Add(main_supcust2);
                }

                // Returning here stops the per-right checks below from appending the same setting
                // objects again.
                return;
            }

            // Without ViewAllPrice, each right adds only its own group; with no matching right,
            // only the supplier check can add a column.
            if (rightLst.Contains(PriceGrantType.InPriceView))
            {
                cols.Add(price);
            }
            if (rightLst.Contains(PriceGrantType.SaleDiscountView))
            {
                cols.Add(sale_price);
            }
            // VIPDiscountView brings all five member price columns. For example, an operator in
            // branch "0000" holding only this right gets vip_price, vip_price2 to vip_price5, and
            // then main_supcust.
            if (rightLst.Contains(PriceGrantType.VIPDiscountView))
            {
                cols.Add(vip_price);

                cols.Add(vip_price2);
                cols.Add(vip_price3);
                cols.Add(vip_price4);
                cols.Add(vip_price5);
            }
            // The minimum sale price is tied to CostPriceView, not to the sale right.
            if (rightLst.Contains(PriceGrantType.CostPriceView))
            {
                cols.Add(sale_min_price);
            }
            // BaseDiscountView adds base_price together with all five wholesale price levels.
            if (rightLst.Contains(PriceGrantType.BaseDiscountView))
            {
                cols.Add(base_price);

                #region 批发价1,2,3,4,5
                cols.Add(base_price1);
                cols.Add(base_price2);
                cols.Add(base_price3);
                cols.Add(base_price4);
                cols.Add(base_price5);
                #endregion
            }
            // Scheme price is appended last among the prices on this path, after the wholesale
            // levels, even though its orderIndex is 11.
            if (rightLst.Contains(PriceGrantType.SchemeDiscountView))
            {
                cols.Add(scheme_price);
            }
            // This is the same supplier test as in the ViewAllPrice path, so the supplier column
            // ends the list whichever path runs.
            if (branch_no == "0000" || branchSrv.GetIsSupVisible(branch_no) == "1")
            {
                cols.Add(main_supcust2);
            }
        }
    }
}
