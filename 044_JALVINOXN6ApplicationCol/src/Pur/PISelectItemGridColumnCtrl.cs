/*
 * Adds the price and stock columns to the item selection grid (flag "SelectItemGrid") according to
 * the operator's rights. Both prices are shown for GrantAll, otherwise the in and out prices are
 * checked separately. stock_qty depends on a separate stock right, and afterwards the build_date
 * column, if one is present, is made sortable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;


namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// 选择商品（SelectItemGrid）列设置类
    /// </summary>
    public class PISelectItemGridColumnCtrl:IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            IOperGrantService operSvc = new OperGrantService();
            List<PriceGrantType> rights = operSvc.GetPriceRights(operId);
            // Purchase price (orderIndex 3), stock (4) and sale price (5) are built first and
            // appended only when the matching right is held.
            t_sys_grid_column_setting colCommitPrice = new t_sys_grid_column_setting { flag = "SelectItemGrid", field = "price", title = "进货价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting { flag = "SelectItemGrid", field = "sale_price", title = "零售价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            //商品资料中的检索时多出来一个列库存
            t_sys_grid_column_setting colStockQty = new t_sys_grid_column_setting()
            {
                flag = "SelectItemGrid",
                field = "stock_qty",
                title = "库存",
                width = 60,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = ""
            };
            // Without GrantAll, an operator with neither GrantInPrice nor GrantOutPrice gets no
            // price column at all.
            if(rights.Contains(PriceGrantType.GrantAll)==true)
            {
                cols.Add(colCommitPrice);
                cols.Add(colPrice);
            }
            else
            {
                if (rights.Contains(PriceGrantType.GrantInPrice))
                {
                    cols.Add(colCommitPrice);
                }
                if (rights.Contains(PriceGrantType.GrantOutPrice))
                {
                    cols.Add(colPrice);
                }
            }
            // The stock column depends only on HasStockRight and not on any price right.
            bool isRight = operSvc.HasStockRight(operId);
            if(isRight==true)
            {
                cols.Add(colStockQty);
            }

            //单品作业界面的商品检索功能，把进货日期加上排序
            foreach (t_sys_grid_column_setting col in cols)
            {
                // Only the first column whose trimmed field is "build_date" is changed, because
                // the loop breaks there. Every column's field must be non-null, since Trim is
                // called on it. Changing a property during the foreach is fine because the list
                // itself is not altered.
                if (col.field.Trim() == "build_date")
                {
                    col.sortable = "1";
                    break;
                }
            }
        }
    }
}
