/*
 * Extends BaseGridColumnCtrl for a take-out order grid. The base handler runs first, then up to
 * six price, amount and profit columns are appended according to the operator's price rights.
 * Every new column copies its flag from whatever column is first in cols after the base call. Cost
 * returns after adding all six, while Amt and OnlyNetAmt are separate checks, so Amt with
 * OnlyNetAmt yields the sale, discount and profit columns without the two in-price ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptTakeOutOrderColumnCtrl: BaseGridColumnCtrl
    {
        private ISysSettingService _sysSetSrv;

        public RptTakeOutOrderColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handler runs before cols[0] is read, so the flag reflects the list as the
            // base leaves it. If that list is empty, cols[0] throws ArgumentOutOfRangeException
            // before any column is built.
            base.DealColumnsWithOperRights(operId, cols);
            var img = new OperGrantService();
            // All six settings share width 79, the amount formatter, and empty sortable and
            // checkbox values; orderIndex runs 6 to 11.
            var col_sale_price = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "sale_price",
                title = "售价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };
            var col_sale_amt = new t_sys_grid_column_setting
                {
                    flag = cols[0].flag,
                    field = "sale_amt",
                    title = "销售金额",
                    width = 79,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    operId = ""
                };
            var col_dis_amt = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "dis_amt",
                title = "优惠金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            var col_in_price = new t_sys_grid_column_setting
                {
                    flag = cols[0].flag,
                    field = "in_price",
                    title = "进价",
                    width = 79,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    operId = ""
                };
            // Despite its name, col_in_price_1 is the in_amt column, not a second in_price.
            var col_in_price_1 = new t_sys_grid_column_setting
                {
                    flag = cols[0].flag,
                    field = "in_amt",
                    title = "进价金额",
                    width = 79,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    operId = ""
                };
            var col_profit_amt = new t_sys_grid_column_setting
                {
                    flag = cols[0].flag,
                    field = "profit_amt",
                    title = "毛利",
                    width = 79,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 11,
                    operId = ""
                };

            var flags = img.GetPriceRights(operId);

            // Returning here keeps the OnlyNetAmt check below from appending col_profit_amt a
            // second time for an operator who holds both Cost and OnlyNetAmt.
            if (flags.Contains(PriceGrantType.Cost) == true)
            {
                cols.Add(col_sale_price);
                cols.Add(col_sale_amt);
                cols.Add(col_dis_amt);
                cols.Add(col_in_price);
                cols.Add(col_in_price_1);
                cols.Add(col_profit_amt);
                return;
            }
            else if (flags.Contains(PriceGrantType.Amt) == true)
            {
                cols.Add(col_sale_price);
                cols.Add(col_sale_amt);
                cols.Add(col_dis_amt);
            }

            //毛利权限
            if (flags.Contains(PriceGrantType.OnlyNetAmt) == true)
            {
                // OnlyNetAmt is checked whether or not Amt matched. OnlyNetAmt alone adds just
                // profit_amt, while Amt with OnlyNetAmt adds sale_price, sale_amt, dis_amt and
                // then profit_amt.
                cols.Add(col_profit_amt);
            }
        }
    }

}
