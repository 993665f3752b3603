/*
 * Adds columns to the stock in/out by date report grid in three steps: component item columns
 * chosen by a system setting, an optional remaining-quantity column, then price and amount columns
 * chosen by the operator's rights. System settings come from SysSettingService and rights from
 * OperGrantService, both created per call. Between these steps, a supplier name column already in
 * cols is removed when the operator lacks the supplier grant, so this method can also take a
 * column away. Every column it adds carries the same report flag.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptStockInOutByDateGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Works on cols in place. The supplier step only has an effect if a sup_name column is
        /// already in cols when the method is called.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // -成分货号
            var fieldNo_AB = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "c_item_no",
                title = "成分货号",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };
            // -成分品名
            var fieldName_AB = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "c_item_name",
                title = "成分品名",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            // -成分自编码
            var fieldSubNo_AB = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "c_item_subno",//(是他约定的标识符)
                title = "成分自编码",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            // -成分货号
            var fieldNo_AA = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "c_item_no",
                title = "成分货号",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 6,
                operId = ""
            };
            // -成分品名
            var fieldName_AA = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "c_item_name",
                title = "成分品名",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            // -成分自编码
            var fieldSubNo_AA = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "c_item_subno",//(是他约定的标识符)
                title = "成分自编码",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 8,
                operId = ""
            };

            //剩余数量
            var restQty = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "rest_qty",
                title = "剩余数量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };

            //进货单价
            var inPrice = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "in_price",
                title = "进价(单价)",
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
                orderIndex = 18,
                operId = ""
            };

            //进货单价金额
            var inAmt = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "in_amt",
                title = "进价(单价)金额",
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
                orderIndex = 19,
                operId = ""
            };

            //售价
            var salePrice = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "sale_price",
                title = "售价",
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
                orderIndex = 20,
                operId = ""
            };

            //售价金额
            var saleAmt = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "sale_amt",
                title = "售价金额",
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
                orderIndex = 21,
                operId = ""
            };
            //成本价
            var costPrice = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "cost_price",
                title = "成本价",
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
                orderIndex = 22,
                operId = ""
            };

            //成本金额
            var costAmt = new t_sys_grid_column_setting()
            {
                flag = "RptStockInOutNotSmall",
                field = "cost_amt",
                title = "成本金额",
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
                orderIndex = 23,
                operId = ""
            };

            //定义字段----------

            //添加 -成分货号 -成分品名 -成分自编码
            //判断系统变量TradeVersions(对应系统变量主外显示)
            ISysSettingService SysSettingServ = new SysSettingService();


            // TradeVersions is compared as a plain string; any other value, including null, takes
            // the second branch below.
            var frmTypeVal = SysSettingServ.GetSystemValByVarId("TradeVersions");
            bool ShowRestQtyFlag = SysSettingServ.ShowSysVarId("stock_io_detail_rest");//当本系统变量值为是，则查询 出货时 方法 剩余数量

            // Both branches add the same three fields at positions 6 to 8. A adds them visible and
            // printed; any other value adds them hidden and left off print, so the grid always
            // carries the three fields.
            if (frmTypeVal == "A")
            {
                cols.Add(fieldNo_AB);
                cols.Add(fieldName_AB);
                cols.Add(fieldSubNo_AB);
            }
            else
            {
                cols.Add(fieldNo_AA);
                cols.Add(fieldName_AA);
                cols.Add(fieldSubNo_AA);
            }
            // The remaining-quantity column is the only one here gated by a system switch rather
            // than by visibility or rights.
            if (ShowRestQtyFlag)
            {
                cols.Add(restQty);
            }



            ////处理进货费等
            OperGrantService OperServ = new OperGrantService();
            // The supplier grant is checked before the price rights and does not depend on them.
            var has1 = OperServ.SupGrantFlag(operId);
            if (!has1)
            {
                // remove starts as a new empty setting that was never put in cols, so when no
                // column matches, Remove is handed an object that is not one of cols' items.
                var remove = new t_sys_grid_column_setting();
                // The loop only records the match, because removing inside the foreach would
                // change the list during enumeration and throw. If several columns carry sup_name,
                // the last one seen is the one kept in remove.
                foreach (var col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        remove = col;
                    }
                }
                // List.Remove drops at most one entry, so at most one supplier column goes per
                // call.
                cols.Remove(remove);
            }

            // Price rights are read after the supplier step; the component and rest_qty columns
            // were already added and are not affected by them.
            var rights = OperServ.GetPriceRights(operId);

            // All adds every price and amount column: in_price, in_amt, sale and cost prices, then
            // sale and cost amounts.
            if (rights.Contains(PriceGrantType.All))
            {
                cols.Add(inPrice);
                cols.Add(inAmt);

                cols.Add(salePrice);
                cols.Add(costPrice);

                cols.Add(saleAmt);
                cols.Add(costAmt);
            }
            else
            {
                // Without All, the three rights are tested separately and add up, each opening one
                // price with its amount; QueryProfitRight opens the in-price pair.
                if (rights.Contains(PriceGrantType.QueryProfitRight))//don't give price rights
                {
                    cols.Add(inPrice);
                    cols.Add(inAmt);
                }
                // QueryPriceWholeSalePriceRight opens the sale price with its sale amount.
                if (rights.Contains(PriceGrantType.QueryPriceWholeSalePriceRight))//don't give price rights
                {
                    cols.Add(salePrice);
                    cols.Add(saleAmt);
                }
                // BranchPriceRight opens the cost price with its cost amount. An operator with all
                // three finer rights ends up with the same six columns as All, only appended in a
                // different order.
                if (rights.Contains(
                    PriceGrantType.BranchPriceRight))//don't give branchprice rights
                {
                    cols.Add(costPrice);
                    cols.Add(costAmt);
                }
            }
        }
    }
}
