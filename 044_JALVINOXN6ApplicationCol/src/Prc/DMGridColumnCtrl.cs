/*
 * Extends the DMGrid column list for one operator in place. After the base handling, it appends
 * the price columns that the operator's price rights allow. When a system setting is on, it also
 * appends a stock quantity column. Each added column is a new t_sys_grid_column_setting with the
 * flag "DMGrid", editable "0" and a fixed orderIndex, so the caller gets the base result plus zero
 * to four extra entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Business.Contract;
using JALVINO.XN6.Domain.Business.Implement;
using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Prc
{
    public class DMGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base class handles the list first, and every column below is appended after
            // whatever it leaves in cols.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService gService = new OperGrantService();
            SysSettingService settingServ = new SysSettingService();
            // The stock column is turned on only when the returned value is exactly "1"; any other
            // value leaves it out.
            bool showReqStock = settingServ.GetSystemValByVarId("show_promption_stock", "0", true) == "1";

            t_sys_grid_column_setting col_old = new t_sys_grid_column_setting()
            {
                flag = "DMGrid",
                field = "old_price",
                title = "原售价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                editable = "0",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = "",
            };

            t_sys_grid_column_setting col_new = new t_sys_grid_column_setting()
            {
                flag = "DMGrid",
                field = "in_price",
                title = "进价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                editable = "0",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = "",
            };

            // Unlike the two price columns, the margin-rate column is added with hidden "1" and
            // isPrint "0", so it is in the list but flagged hidden and not for printing.
            t_sys_grid_column_setting col_avg_rate = new t_sys_grid_column_setting()//毛利率
            {
                flag = "DMGrid",
                field = "avg_rate",
                title = "毛利率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "rate",
                editor = "edNumberFormatSpan",
                editable = "0",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 14,
                operId = "",
            };

            // PriceGrantType.All passes both checks below. For example, rights of [OldPrice] add
            // only old_price, [NewPrice] adds in_price and avg_rate, and [All] adds all three.
            List<PriceGrantType> pList = gService.GetPriceRights(operId);//权限
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.OldPrice))
            {
                cols.Add(col_old);
            }
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.NewPrice))
            {
                cols.Add(col_new);
                // avg_rate is tied to in_price: both depend on the NewPrice right or All.
                cols.Add(col_avg_rate);
            }

            if (showReqStock)
            {
                // This column is built only inside this branch because it depends on the setting,
                // not on price rights. Its orderIndex of 13 falls between in_price (12) and
                // avg_rate (14).
                t_sys_grid_column_setting col_stock = new t_sys_grid_column_setting()
                {
                    flag = "DMGrid",
                    field = "stock_qty",
                    title = "参考库存",
                    width = 75,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "span",
                    editable = "0",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    operId = "",
                };
                cols.Add(col_stock);
            }
        }
    }
}
