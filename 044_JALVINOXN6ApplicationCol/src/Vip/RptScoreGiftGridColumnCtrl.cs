/*
 * Adjusts the score gift report grid in two steps. First it removes the member cash and pay type
 * columns for trade versions "A" and "B". Then it appends cost and sale price and amount columns
 * according to the operator's price grants. The new columns borrow their flag from the first
 * column left in cols, so the removal step must leave at least one column behind. The base
 * handling is overridden without being called.
 */
using System.Linq;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptScoreGiftGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //表格删列
            ISysSettingService sysSetService = new SysSettingService();
            // The trade version is read once per call. Any value other than "A" or "B", including
            // null, skips the removal step.
            string versions = sysSetService.TradeVersions();
            if (versions == "A" || versions == "B")
            {
                // The Exists checks only guard the RemoveAll calls, which do nothing by themselves
                // when no field matches. RemoveAll drops every column with that field, not just
                // the first.
                if (cols.Exists(r => r.field == "vip_cash"))
                {
                    cols.RemoveAll(r => r.field == "vip_cash");
                }
                if (cols.Exists(r => r.field == "pay_type"))
                {
                    cols.RemoveAll(r => r.field == "pay_type");
                }
            }

            // First throws InvalidOperationException when cols is empty, so the caller must pass
            // at least one column that survives the removals above. If that column's flag is null,
            // the null is copied to all four new columns.
            string flag = cols.First().flag;

            // orderIndex runs from 16 to 19 in the order cost price, cost amount, sale price, sale
            // amount. The adds below put the sale pair into the list first.
            var colCostPrice = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "cost_price",
                title = "参考成本",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = ""
            };

            var colCostAmt = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "cost_amt",
                title = "成本金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };

            var colSalePrice = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "sale_price",
                title = "销售价格",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };

            var colSaleAmt = new t_sys_grid_column_setting
            {
                flag = flag,
                field = "sale_amt",
                title = "销售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };

            OperGrantService operGrantService = new OperGrantService();
            List<PriceGrantType> priceGrantTypes = operGrantService.GetPriceRights(operId);
            // With G, all four columns are added. Otherwise L adds the sale pair and C the cost
            // pair independently, so holding both L and C gives the same four columns as G.
            if (priceGrantTypes.Contains(PriceGrantType.G))
            {//零售、进价全部有权限
                cols.Add(colSalePrice);
                cols.Add(colSaleAmt);
                cols.Add(colCostPrice);
                cols.Add(colCostAmt);
            }
            else
            {//否则，检测单个权限
                if (priceGrantTypes.Contains(PriceGrantType.L))
                {//零售相关
                    cols.Add(colSalePrice);
                    cols.Add(colSaleAmt);
                }
                if (priceGrantTypes.Contains(PriceGrantType.C))
                {//进货相关
                    cols.Add(colCostPrice);
                    cols.Add(colCostAmt);
                }
            }
        }
    }
}
