/*
 * Adds optional columns to the DYQueryGrid list. The payment-status column depends on a system
 * setting read through a service resolved from ObjectContainer. The print-count handling is
 * delegated to ColomnsExtension. The sheet-amount column depends on the operator's price rights.
 * Columns are appended in that order.
 */
using JALVINO.XN6.Application.Core.DCM;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib.Components;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 单据查询DY列
    /// </summary>
    public class DYQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //单据金额
            t_sys_grid_column_setting colSheetAmt = new t_sys_grid_column_setting
            {
                flag = "DYQueryGrid",
                field = "sheet_amt",
                title = "单据金额",
                width = 93,
                align = "right",
                halign = "center",
                formatter = "amount",
                sortable = "1",
                isPrint = "1",
                orderIndex = 4,
                editor = "",
                hidden = "0",
                checkbox = "",
                styler = "",
                operId = ""
            };
            //付款状态
            ISysSettingService syss = ObjectContainer.Resolve<ISysSettingService>();
            // The setting is read through the container-resolved ISysSettingService, not through a
            // new service instance. Only the value "1" turns the column on.
            bool showPaid = syss.GetSystemValByVarId("dy_paid_before_approved", "0", true) == "1";
            t_sys_grid_column_setting colPayFlag = new t_sys_grid_column_setting
            {
                flag = "DYQueryGrid",
                field = "pay_flag",
                width = 70,
                align = "left",
                title = "付款状态",
                halign = "center",
                sortable = "1",
                isPrint = "1",
                orderIndex = 13,
                formatter = "",
                editor = "",
                hidden = "0",
                checkbox = "0",
                styler = "",
                editable = "",
                operId = ""
            };
            //如果配置了"审核前显示付款状态"，则显示付款状态列
            if (showPaid)
            {
                // pay_flag uses orderIndex 13 and is sortable and printable. It is appended only
                // when showPaid is true.
                cols.Add(colPayFlag);
            }
            //增加打印次数列 flag == "" 用于单据类型的DYQueryGrid
            ColomnsExtension.ShowPrintNum(cols, "");
            //操作员机构的权限
            OperGrantService opS = new OperGrantService();
            // The rights are fetched after the payment-status and print-count steps, so sheet_amt
            // lands after those in cols.
            List<PriceGrantType> prices = opS.GetPriceRights(operId);
            //进价权限 单据金额列显示
            if (prices.Contains(PriceGrantType.PricePanel))
            {
                cols.Add(colSheetAmt);
            }
            //进货价权限 + 金额权限 单据金额列显示
            else if (prices.Contains(PriceGrantType.InPrice) && prices.Contains(PriceGrantType.SubAmt))
            {
                // This branch needs both InPrice and SubAmt. For example, rights {InPrice} alone
                // append nothing, whereas the DYKT query grid would show the column for that set.
                cols.Add(colSheetAmt);
            }
        }
    }
}
