/*
 * Extends the base column handling of the daily sales grids with payment columns that depend on
 * system settings and on which daily grid is being built. The grid is chosen by the gridFlag given
 * to the constructor. That flag sets the stored-value card column's position, gates the
 * aggregated-payment and Branch-only payment columns, and is written into every added column's
 * flag. The base rules run first, and the additions are then appended to the caller's list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleDailyColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Null when the parameterless constructor is used. In that case no switch case matches,
        /// the card column keeps index 12, the Casher and Branch extras are skipped, and the added
        /// columns get a null flag.
        /// </summary>
        private string gridFlag;

        public RptSaleDailyColumnCtrl()
        {
        }

        public RptSaleDailyColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //根据权限处理Column
            base.DealColumnsWithOperRights(operId, cols);
            var sysSetSrv = new SysSettingService();
            string tradeversion = sysSetSrv.GetSystemValByVarId("TradeVersions");
            // Any TradeVersions value other than "A", including null, takes this branch and adds
            // the stored-value card column.
            if (tradeversion != "A")//是否是POS独立版
            {
                // Default position for grid flags not listed below. The switch maps Casher to 12,
                // Branch to 10, Date to 11 and DateCasher to 13.
                int index = 12;
                switch (gridFlag)
                {
                    case "RptSaleDailyCasher":
                        {
                            index = 12;
                        }
                        break;
                    case "RptSaleDailyBranch":
                        {
                            index = 10;
                        }
                        break;
                    case "RptSaleDailyDate":
                        {
                            index = 11;
                        }
                        break;
                    case "RptSaleDailyDateCasher":
                        {
                            index = 13;
                        }
                        break;
                }


                var savCardCol = new t_sys_grid_column_setting
                {
                    flag = gridFlag,
                    field = "sale_card_SAV1",
                    title = "储值卡项目",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = index,
                    operId = ""
                };
                cols.Add(savCardCol);
                var isshow = sysSetSrv.GetSystemValByVarId("saledaily_spaysum", "0") == "1";
                // Needs both the setting to equal "1" and the Casher grid; spay_sum is always
                // placed at orderIndex 30.
                if (isshow && gridFlag == "RptSaleDailyCasher")//聚合支付总额
                {
                    var spaysumCol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "spay_sum",
                        title = "优付Pay",
                        width = 90,
                        align = "right",
                        halign = "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 30,
                        operId = ""
                    };
                    cols.Add(spaysumCol);
                }
                
            }
            // Checked outside the TradeVersions branch, so the Branch grid can get kz_payway even
            // on version "A". The setting must be exactly "true", and the column is shown but not
            // printed.
            if (gridFlag == "RptSaleDailyBranch")
            {
                var showkz = sysSetSrv.GetSystemValByVarId("new_pay_garnonix", "false") == "true";
                if (showkz)
                {
                    var kzCol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "kz_payway",
                        title = "客至支付",
                        width = 90,
                        align = "right",
                        halign = "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "0",
                        styler = "",
                        orderIndex = 15,
                        operId = ""
                    };
                    cols.Add(kzCol);
                }

            }
            var isvipsmallpay = sysSetSrv.GetSystemValByVarId("pos_isvipsmallpay", "0") == "1";
            if (isvipsmallpay)
            {
                // Find returns the first column whose field is sale_cash_RMB. When one is found,
                // it is relabelled and widened to 170 to match the new column.
                var cashRMBCol = cols.Find(t => t.field == "sale_cash_RMB");
                if (cashRMBCol != null)
                { cashRMBCol.title = "人民币现金(不含零钱包存款)";cashRMBCol.width = 170; }
                // Takes the cash column's orderIndex so that both columns share one position. If
                // no cash column exists, orderIndex is null and the new column is still appended.
                var cashRMBLEVCol = new t_sys_grid_column_setting
                {
                    flag = gridFlag,
                    field = "sale_cash_LEV",
                    title = "人民币现金(含零钱包存款)",
                    width = 170,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = cashRMBCol != null ? cashRMBCol.orderIndex : null,
                    operId = ""
                };
                cols.Add(cashRMBLEVCol);
            }
        }
    }
}
