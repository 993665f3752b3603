/*
 * Adjusts, in place, the column list of the item pay-way detail report grid to what the given
 * operator may see. DealColumnsWithOperRights first builds eight price and amount column settings.
 * It then asks OperGrantService whether the operator may view suppliers, and drops the sup_name
 * column if not. Next it reads the operator's price rights: SalePrice appends all eight columns
 * and stops, while RetailPrice, PurchPrice and DisPrice each append their own subset and can
 * combine. New columns are appended after the existing ones, and their position values are carried
 * in orderIndex.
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
    public class RptItemPayWayDetailColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 系统设置
        /// </summary>
        private ISysSettingService _sysSetSrv = new JALVINO.XN6.Domain.Admin.Implement.SysSettingService();

        /// <summary>
        /// Called with the columns already set up for the grid; the list is changed in place and
        /// nothing is returned. Each call creates fresh column objects, and the branches below
        /// never append the same one twice in a call. The first setting, colCopy, is the
        /// purchase-price column on field price with orderIndex 10.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // 获取要动态添加的列
            t_sys_grid_column_setting colCopy = new t_sys_grid_column_setting
               {
                   flag = "RptItemPayWayDetail",
                   field = "price",
                   title = "进价",
                   width = 90,
                   align = "right",
                   halign = "center",
                   formatter = "price",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 10,
                   operId = "",
               };
            // Member price column, orderIndex 11, appended only for SalePrice or DisPrice.
            t_sys_grid_column_setting colVipPrice = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWayDetail",
                field = "vip_price",
                title = "会员价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };
            // Retail price column, orderIndex 12, part of the RetailPrice subset.
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWayDetail",
                field = "sale_price",
                title = "零售价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = "",
            };
            t_sys_grid_column_setting colSourcePrice = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWayDetail",
                field = "source_price",
                title = "销售价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = "",
            };
            // Amount columns use the amount formatter rather than price; no column built here uses
            // orderIndex 14.
            t_sys_grid_column_setting colSaleMoney = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWayDetail",
                field = "sale_money",
                title = "销售金额",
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
                orderIndex = 15,
                operId = "",
            };
            t_sys_grid_column_setting colSaleAmount = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWayDetail",
                field = "sale_amount",
                title = "单据金额",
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
                orderIndex = 16,
                operId = "",
            };
            // Unlike the columns above, pay_amount and discount_money are built with sortable set
            // to 0.
            t_sys_grid_column_setting colPayAmount = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWayDetail",
                field = "pay_amount",
                title = "付款金额",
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
                operId = "",
            };
            t_sys_grid_column_setting colDisMoney = new t_sys_grid_column_setting
            {
                flag = "RptItemPayWayDetail",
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
                orderIndex = 20,
                operId = "",
            };

            //根据操作员获取用户权限
            OperGrantService srv = new OperGrantService();
            //是否有供应商的查看权限
            if (!srv.SupGrantFlag(operId))
            {
                // This placeholder is not in cols, so if no column has field sup_name, the Remove
                // below finds nothing and cols stays as it was.
                t_sys_grid_column_setting supCol = new t_sys_grid_column_setting();
                foreach (t_sys_grid_column_setting col in cols)
                {
                    // The loop does not stop at a match, so with several sup_name columns only the
                    // last one found is removed.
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

            // SalePrice is handled as the widest right: all eight columns are appended, and the
            // return skips the checks below, so no column is added twice.
            if (priceRights.Contains(PriceGrantType.SalePrice))
            {
                //添加所有的价格
                cols.Add(colCopy);
                cols.Add(colVipPrice);
                cols.Add(colSalePrice);
                cols.Add(colSourcePrice);
                cols.Add(colSaleMoney);
                cols.Add(colSaleAmount);

                cols.Add(colPayAmount);
                cols.Add(colDisMoney);
                return;
            }

            // Without SalePrice the rights add up independently; for example, RetailPrice plus
            // PurchPrice appends these six and colCopy below, seven in all, but never vip_price.
            if (priceRights.Contains(PriceGrantType.RetailPrice))
            {
                cols.Add(colSalePrice);
                cols.Add(colSourcePrice);
                cols.Add(colSaleMoney);
                cols.Add(colSaleAmount);

                cols.Add(colPayAmount);
                cols.Add(colDisMoney);
            }

            // Purchase price (field price) needs PurchPrice here.
            if (priceRights.Contains(PriceGrantType.PurchPrice))
            {
                cols.Add(colCopy);
            }

            // Member price needs DisPrice; with none of the four rights nothing is appended, and
            // only the supplier check above may have changed cols.
            if (priceRights.Contains(PriceGrantType.DisPrice))
            {
                cols.Add(colVipPrice);
            }
        }
    }
}
