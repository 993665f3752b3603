/*
 * Extends the base column handling for the TGGrid grid by appending price and amount columns that
 * depend on the operator's price grants. After the base pass, it builds five column settings in
 * memory and fetches the operator's grant list once through OperGrantService. It then adds the
 * columns in two groups: a purchase group (reference cost price, unit price, line amount) and a
 * retail group (retail price, retail amount). Columns already in cols are left as the base call
 * leaves them; only the columns added here depend on the grants.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class TGGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols) {
            // The base pass runs first, so whatever it does to cols applies only to the incoming
            // columns and never to the price columns appended below.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService operGrantService = new OperGrantService();

            // This column starts hidden ("1") but printable. Unlike the unit price it has no
            // editor, so it is display only.
            t_sys_grid_column_setting colCostPrice = new t_sys_grid_column_setting
            {
                 flag = "TGGrid",
                 field = "cost_price",
                 title = "参考成本价",
                 width = 100,
                 align = "right",
                 halign = "center",
                 formatter = "price",
                 editor = "",
                 sortable = "",
                 hidden = "1",
                 checkbox = "",
                 isPrint = "1",
                 styler = "",
                 orderIndex = 8,
                 operId = "",
            };

            // This is the only column here with editable "1" and a named editor, which makes the
            // unit price the one price cell set up for input.
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting
            {
                flag = "TGGrid",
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
                orderIndex = 10,
                operId = "",
            };

            t_sys_grid_column_setting colSubAmt = new t_sys_grid_column_setting
            {
                flag = "TGGrid",
                field = "sub_amt",
                title = "金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edSubAmtNumber",
                editable = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };

            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting
            {
                flag = "TGGrid",
                field = "sale_price",
                title = "零售价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };

            t_sys_grid_column_setting colSaleTotal = new t_sys_grid_column_setting
            {
                flag = "TGGrid",
                field = "sale_total",
                title = "零售价金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };

            // The grant list is fetched once per call and reused by every check below. An empty
            // list adds none of the five columns.
            List<PriceGrantType> priceGrantTypes = operGrantService.GetPriceRights(operId);
            // The G test takes precedence over the finer checks. With G present, all five columns
            // are added exactly once, even if C or L are also in the list, so no column is
            // appended twice.
            if (priceGrantTypes.Contains(PriceGrantType.G)) {//进货、零售全部有权限
                cols.Add(colCostPrice);
                cols.Add(colPrice);
                cols.Add(colSubAmt);

                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
            } else {//否则，检测单个权限
                // C and L are tested independently. An operator holding both gets the same five
                // columns as G, in the same order; one holding only L gets just the retail pair.
                if (priceGrantTypes.Contains(PriceGrantType.C)) {//进货相关
                    cols.Add(colCostPrice);
                    cols.Add(colPrice);
                    cols.Add(colSubAmt);
                }
                if (priceGrantTypes.Contains(PriceGrantType.L)) {//零售相关
                    cols.Add(colSalePrice);
                    cols.Add(colSaleTotal);
                }
            }
        }
      
    }
}
