/*
 * Adjusts, in place, the column list of the item pay-way summary report grid to the operator's
 * supplier and price rights. It follows the same steps as the detail report's control, with five
 * candidate columns, all with sortable set to 0 and orderIndex 6, 7, 8, 10 and 11. The sup_name
 * column is dropped when OperGrantService denies supplier viewing. Price columns are then appended
 * by right, with SalePrice granting all five and ending the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 商品支付方式统计 列控制类
    /// </summary>
    public class RptItemPayWaySumColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 系统设置
        /// </summary>
        private ISysSettingService _sysSetSrv = new JALVINO.XN6.Domain.Admin.Implement.SysSettingService();

        /// <summary>
        /// cols is modified in place; new columns go after whatever the list already holds,
        /// whatever their orderIndex.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // 获取要动态添加的列
            t_sys_grid_column_setting colCopy = new t_sys_grid_column_setting
               {
                   flag = "RptItemPayWaySum",
                   field = "price",
                   title = "进价",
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
                   orderIndex = 6,
                   operId = "",
               };
            t_sys_grid_column_setting colVipPrice = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWaySum",
                field = "vip_price",
                title = "会员价",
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
                orderIndex = 7,
                operId = "",
            };
            // Field sale_price here is titled 售价 and comes with SalePrice or RetailPrice.
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWaySum",
                field = "sale_price",
                title = "售价",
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
                orderIndex = 8,
                operId = "",
            };
            // Average price column; unlike the price columns above it has no right of its own and
            // comes only with RetailPrice or SalePrice.
            t_sys_grid_column_setting colAvgPrice = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWaySum",
                field = "avg_price",
                title = "均价",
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
                orderIndex = 10,
                operId = "",
            };
            t_sys_grid_column_setting colDisMoney = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWaySum",
                field = "discount_money",
                title = "折扣金额",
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
                orderIndex = 11,
                operId = "",
            };

            //根据操作员获取用户权限
            OperGrantService srv = new OperGrantService();
            //是否有供应商的查看权限
            if (!srv.SupGrantFlag(operId))
            {
                // Stays outside cols when no sup_name column exists, in which case Remove changes
                // nothing.
                t_sys_grid_column_setting supCol = new t_sys_grid_column_setting();
                foreach (t_sys_grid_column_setting col in cols)
                {
                    // There is no break, so only the last sup_name column found is removed.
                    if (col.field == "sup_name")
                    {
                        supCol = col;
                    }
                }

                //移除供应商列
                cols.Remove(supCol);
            }

            //根据操作员获取操作权限
            List<PriceGrantType> priceRights = srv.GetPriceRights(operId);

            // SalePrice appends all five and returns, so the additive checks below cannot append a
            // second copy.
            if (priceRights.Contains(PriceGrantType.SalePrice))
            {
                //添加所有的价格
                cols.Add(colCopy);
                cols.Add(colVipPrice);
                cols.Add(colSalePrice);
                cols.Add(colAvgPrice);
                cols.Add(colDisMoney);
                return;
            }

            // Otherwise the rights combine: RetailPrice alone gives sale_price, avg_price and
            // discount_money, and adding PurchPrice and DisPrice brings it to all five.
            if (priceRights.Contains(PriceGrantType.RetailPrice))
            {
                cols.Add(colSalePrice);
                cols.Add(colAvgPrice);
                cols.Add(colDisMoney);
            }

            // Purchase price (field price) comes only with PurchPrice when SalePrice is absent.
            if (priceRights.Contains(PriceGrantType.PurchPrice))
            {
                cols.Add(colCopy);
            }

            // With none of the four rights, no price column is appended.
            if (priceRights.Contains(PriceGrantType.DisPrice))
            {
                cols.Add(colVipPrice);
            }
        }
    }
}
