/*
 * Adds extra columns to a salesman bill summary grid based on a system setting and the operator's
 * price rights. The grid flag is read from the first incoming column and reused on the new cost
 * and profit columns, so they match whichever grid supplied the list. The gift_amt and
 * net_receipts_amt columns depend only on that flag being RptSaleManBillSum and on the
 * rpt_saleman_giftamt setting. The cost and profit columns depend on PriceGrantType checks that
 * are evaluated independently of each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleManBillSumGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Created in the constructor and used only for the rpt_saleman_giftamt lookup.
        /// </summary>
        private ISysSettingService _sysSetSrv;

        public RptSaleManBillSumGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // A null or empty list gives an empty flag, which skips the gift block. The later Add
            // calls still dereference cols, so a null list gets through only when no price right
            // matches.
            string flag = cols !=null && cols.Count>0 ? cols.First().flag : "";
            if (flag == "RptSaleManBillSum")
            {
                var col_gift_amt = new t_sys_grid_column_setting
                {
                    flag = "RptSaleManBillSum",
                    field = "gift_amt",
                    title = "购物券金额",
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
                    orderIndex = 9,
                    operId = ""
                };
                var col_net_amt = new t_sys_grid_column_setting
                {
                    flag = "RptSaleManBillSum",
                    field = "net_receipts_amt",
                    title = "实收金额",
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
                    orderIndex = 10,
                    operId = ""
                };
                //打开购物卷
                if (_sysSetSrv.GetSystemValByVarId("rpt_saleman_giftamt", "0", true) == "1")
                {
                    // Both columns are added together, and only when the setting reads exactly
                    // "1"; gift_amt has orderIndex 9 and net_receipts_amt has 10.
                    cols.Add(col_gift_amt);
                    cols.Add(col_net_amt);
                }
            }

            // The cost and profit columns carry the flag read from the list rather than a fixed
            // name, so an empty list yields columns with an empty flag.
            var col_cost_amt = new t_sys_grid_column_setting
            {
                flag = flag, field = "cost_amt", title = "成本金额",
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
                orderIndex = 14,
                operId = ""
            };
            var col_profit_amt = new t_sys_grid_column_setting
            {
                flag = flag, field = "avg_profit_amt", title = "毛利金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                editable = "",
                operId = ""
            };

            var img = new OperGrantService();

            var flags = img.GetPriceRights(operId);

            //成本权限
            if (flags.Contains(PriceGrantType.Cost) == true)
            {
                cols.Add(col_cost_amt);
                cols.Add(col_profit_amt);
            }
            // These checks are not exclusive and nothing looks at what cols already holds. Flags
            // {Cost, OnlyNetAmt, Amt} therefore append cost_amt, avg_profit_amt, cost_amt,
            // avg_profit_amt: the same two instances twice each.
            if (flags.Contains(PriceGrantType.OnlyNetAmt) == true)
            {
                cols.Add(col_cost_amt);
            }

            //毛利权限
            if (flags.Contains(PriceGrantType.OnlyNetAmt) == true && flags.Contains(PriceGrantType.Amt) == true)
            {
                // Without Cost, avg_profit_amt needs both OnlyNetAmt and Amt; OnlyNetAmt alone
                // gives cost_amt only.
                cols.Add(col_profit_amt);
            }
        }
    }

}
